/*
 * Holds the name parts that Party uses for a person.
 */
namespace UBLMaker.Invoice
{
    public class Person
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
    }
}
