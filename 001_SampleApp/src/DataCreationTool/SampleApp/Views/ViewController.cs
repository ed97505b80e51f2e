/*
 * Defines how views are reached by string code: a controller's Attach takes a code, such as a
 * ViewCodes constant, and returns an IView exposing only a read-only Caption, while Dettach takes
 * a code and returns nothing.
 */
namespace SampleApp.Views
{
    public interface IView
    {
        string Caption { get; }
    }

    public interface IViewController
    {
        IView Attach(string code);
        void Dettach(string code);
    }

    /// <summary>
    /// These are compile-time constants, so their values are copied into every assembly that
    /// references them; changing one requires rebuilding those callers.
    /// </summary>
    public static class ViewCodes
    {
        public const string Main = "viewMain";
        public const string Login = "viewLogin";
        public const string Matter = "viewMatterCreate";
        public const string Client = "viewClientCreate";
        public const string Timekeeper = "viewTimekeeperCreate";
        public const string EntityPerson = "viewEntityPersonCreate";
        public const string EntityOrg = "viewEntityOrgCreate";
        public const string Timecard = "viewTimecardCreate";
        public const string Costcard = "viewCostcardCreate";
        public const string CostcardPending = "viewCostcardPendingCreate";
        public const string TimecardPending = "viewTimecardPendingCreate";
        public const string Voucher = "viewVoucherCreate";
        public const string ChargeCard = "viewChargeCardCreate";
        public const string ChargeCardPending = "viewChargeCardPendingCreate";
        public const string Payee = "viewPayeeCreate";
        public const string VendorPayee = "viewVendorPayeeCreate";
        public const string DirectCheck = "viewDirectCheckCreate";
    }
}
