/*
 * Builds a UBL PartyType for either a company or a single person from flat contact, address and
 * identifier values. The length of VKNTC decides the kind of party. This choice sets the
 * identifier scheme and whether PartyName or Person is filled. Partyy is the entry point, and it
 * reads the other builder properties each time it is read. Optional identifiers are added only
 * when they are non-blank.
 */
using System.Collections.Generic;
using System.Linq;
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    public class Party
    {
        public string Website { get; set; }
        public string VKNTC { get; set; }
        public string Name { get; set; }

        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }

        public Adress Adress { get; set; }
        public string TaxOffice { get; set; }

        public Person pers { get; set; }
        public string Mersis { get; set; }
        public string TicariNo { get; set; }
        public string SSC { get; set; }

        /// <summary>
        /// Company form. It sets the name but leaves pers null, so VKN should be 10 characters to
        /// keep Partyy from reading Person.
        /// </summary>
        public Party(string VKN, string CompanyName, string Country, string City, string SubCity, string txOffice)
        {
            VKNTC = VKN;
            Name = CompanyName;
            Adress = new() { City = City, SubCity = SubCity, CountryName = Country };
            TaxOffice = txOffice;

        }
        /// <summary>
        /// Person form. It fills pers and leaves Name null, since PartyName is emitted only for
        /// 10-character identifiers.
        /// </summary>
        public Party(string TC, string FirstName, string LastName, string Country, string City, string SubCity, string txOffice)
        {
            VKNTC = TC;
            Adress = new() { City = City, SubCity = SubCity, CountryName = Country };
            TaxOffice = txOffice;
            pers = new() { FirstName = FirstName, LastName = LastName };
        }

        /// <summary>
        /// VKNTC must be non-null. For example, a 10-character value counts as a company, while an
        /// 11-character value counts as a person.
        /// </summary>
        public bool isCompany => VKNTC.Length == 10;

        /// <summary>
        /// The first entry is always the main identifier, marked "VKN" or "TCKN" by isCompany. The
        /// others follow in a fixed order and are skipped when null, empty or whitespace. So the
        /// array holds from one to four entries.
        /// </summary>
        private PartyIdentificationType[] PartyIdentification()
        {

            List<PartyIdentificationType> PID = new List<PartyIdentificationType>();
            PID.Add(new PartyIdentificationType { ID = new IDType { schemeID = isCompany ? "VKN" : "TCKN", Value = VKNTC } });
            if (!string.IsNullOrWhiteSpace(Mersis))
            {
                PID.Add(new PartyIdentificationType { ID = new IDType { schemeID = "MERSISNO", Value = Mersis } });
            }

            if (!string.IsNullOrWhiteSpace(TicariNo))
            {
                PID.Add(new PartyIdentificationType { ID = new IDType { schemeID = "TICARETSICILNO", Value = TicariNo } });
            }

            if (!string.IsNullOrWhiteSpace(SSC))
            {
                PID.Add(new PartyIdentificationType { ID = new IDType { schemeID = "SSC", Value = SSC } });
            }


            return PID.ToArray();
        }




        /// <summary>
        /// A null Website still yields a WebsiteURIType, just with a null Value.
        /// </summary>
        public WebsiteURIType websiteURI => new() { Value = Website };

        public PartyNameType PartyName => new() { Name = new NameType1() { Value = Name } };
        /// <summary>
        /// Adress must be non-null, which both constructors ensure. Every sub-element is created
        /// even when its source string is null.
        /// </summary>
        public AddressType PostalAddress => new()
        {
            PostalZone = new() { Value = Adress.PostalZone },
            Room = new() { Value = Adress.InDoorNumber },
            StreetName = new() { Value = Adress.StreetName },
            BuildingNumber = new() { Value = Adress.OutDoorNumber },
            CitySubdivisionName = new() { Value = Adress.SubCity },
            CityName = new() { Value = Adress.City },
            District = new() { Value = Adress.District },
            BuildingName = new() { Value = Adress.BuildingName },
            Country = new() { Name = new() { Value = Adress.CountryName } }
        };

        /// <summary>
        /// TaxOffice goes into the tax scheme's Name.
        /// </summary>
        public TaxSchemeType TaxScheme => new TaxSchemeType { Name = new NameType1 { Value = TaxOffice } };

        /// <summary>
        /// All three contact elements are always created, even when Email, Phone or Fax are null.
        /// </summary>
        public ContactType Contact => new ContactType { ElectronicMail = new ElectronicMailType() { Value = Email }, Telephone = new TelephoneType() { Value = Phone }, Telefax = new TelefaxType() { Value = Fax } };

        /// <summary>
        /// This dereferences pers, so it fails when pers is null. Partyy reads it only for
        /// non-company parties.
        /// </summary>
        public PersonType Person => new PersonType { FamilyName = new FamilyNameType { Value = pers.LastName }, FirstName = new FirstNameType { Value = pers.FirstName }, MiddleName = new MiddleNameType { Value = pers.MiddleName } };

        /// <summary>
        /// PartyName and Person are mutually exclusive, chosen by isCompany. The other elements are
        /// always set.
        /// </summary>
        public PartyType Partyy => new PartyType
        {


            Contact = Contact,
            PartyIdentification = PartyIdentification(),
            PartyName = isCompany ? PartyName : null,
            PartyTaxScheme = new PartyTaxSchemeType { TaxScheme = TaxScheme },
            Person = !isCompany ? Person : null,
            PostalAddress = PostalAddress,
            WebsiteURI = websiteURI
        };




    }
}
