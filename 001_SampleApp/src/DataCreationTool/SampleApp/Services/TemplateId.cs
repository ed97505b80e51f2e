/*
 * Enumerates record kinds with implicit values from zero in declaration order, so reordering
 * members renumbers every later one.
 */
namespace SampleApp.Services
{
    public enum TemplateId
    {
        Matter,
        Client,
        Timekeeper,
        EntityOrganization,
        EntityPerson,
        TimeCard,
        CostCard,
        CostCardPending,
        TimeCardPending,
        Voucher,
        ChargeCard,
        ChargeCardPending,
        Payee, 
        NewVendorPayee,
        DirectCheck
    }
}
