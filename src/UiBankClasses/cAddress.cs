/*
 * Address fields the API returns for a user, shown as rows of the addresses grid.
 */
namespace UiBankClasses
{
    public class cAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Country { get; set; }
    }
}
