/*
 * More CaseParameters subtypes, for the entity, charge card and cost card views.
 * CostCardPendingView uses CostcardParameters: it dates record x at StartDate plus x /
 * CostCardsPerDay days and assigns Matters in turn.
 */
using System.Collections.Generic;
using SampleApp.Controls;
using SampleApp.DTO;

namespace SampleApp.Structs
{
    public class EntityOrgParameters : CaseParameters
    {
        public DataObjectLite Organization;
    }

    public class EntityPersonParameters : CaseParameters
    {
        public DataObjectLite Person;
    }

    public class ChargeCardParameters : CaseParameters
    {
        public DataObjectLite ChargeCard;
        public int ChargeCardPerDay;
        public IList<string> Matters;
    }

    public class CostcardParameters : CaseParameters
    {
        public DataObjectLite CostCard;
        public int CostCardsPerDay;
        public IList<string> Matters;
    }
}
