namespace UBLMaker.Invoice
{
    /// <summary>
    /// The address parts of a party; Party.PostalAddress maps them onto a UBL AddressType
    /// (InDoorNumber to Room, OutDoorNumber to BuildingNumber, SubCity to CitySubdivisionName).
    /// </summary>
    public class Adress
    {
        public string CountryName { get; set; }
        public string City { get; set; }
        public string SubCity { get; set; }
        public string District { get; set; }
        public string StreetName { get; set; }
        public string BuildingName { get; set; }
        public string OutDoorNumber { get; set; }
        public string InDoorNumber { get; set; }
        public string PostalZone { get; set; }
    }
}
