namespace UiBankClasses
{
    // A customer's own details travel in cUser; UC_Users only constructs this class.
    public class cCustomer
    {
    }
}
