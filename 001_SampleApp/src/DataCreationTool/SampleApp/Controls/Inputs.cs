/*
 * Builds the input panels for each kind of record the tool creates, each a CaseInput subclass that
 * adds its check boxes, number boxes and JSON template boxes in its constructor. Views put default
 * or looked-up JSON into the boxes through the Set...Template methods, and the user may edit it.
 * TryGetParameters then reads the controls into a parameters object, applying Fill to that object
 * before any template is parsed. The templates are parsed in order and joined with &&, so the
 * first failure stops parsing and the call returns false. The card, voucher and payee inputs also
 * pass a CacheService and a per-day label to the base class, and the card inputs take the cached
 * matters list as well.
 */
using System.Windows.Forms;
using SampleApp.DTO;
using SampleApp.Services;
using SampleApp.Structs;

namespace SampleApp.Controls
{
    /// <summary>
    /// Options for creating matters: check boxes for also generating clients and entities, a count
    /// of matters per client, and one template each for matter, client and entity.
    /// </summary>
    public class MatterInput : CaseInput
    {
        private TextBox matter, client, entity;
        private CheckBox generateClient, generateEntity;
        private NumericUpDown mattersPerClient;

        public MatterInput(ILog log, DataObjectService objectService) : base(log, objectService)
        {
            generateClient = AddCheck("Generate clients");
            generateEntity = AddCheck("Generate entities");
            mattersPerClient = AddNumber("Matters per client", 1, 1);
            matter = AddTemplate("Matter");
            client = AddTemplate("Client");
            entity = AddTemplate("Entity");
        }

        public void SetMatterTemplate(string json) => matter.Text = json;
        public void SetClientTemplate(string json) => client.Text = json;
        public void SetEntityTemplate(string json) => entity.Text = json;

        /// <summary>
        /// p is assigned before parsing, so the out parameter is set even when the call returns
        /// false. Because of the &amp;&amp; chain, a failed Matter parse leaves Client and Entity
        /// unparsed.
        /// </summary>
        public bool TryGetParameters(out MatterParameters p)
        {
            // The NumericUpDown value is a decimal and the cast drops any fraction, so 3.0 becomes
            // 3.
            p = Fill(new MatterParameters { GenerateClient = generateClient.Checked, GenerateEntity = generateEntity.Checked, MattersPerClient = (int)mattersPerClient.Value });
            return TryParse(matter, out p.Matter) && TryParse(client, out p.Client) && TryParse(entity, out p.Entity);
        }
    }

    /// <summary>
    /// Mirrors MatterInput from the client side: options for generating entities and matters, with
    /// templates for the client, entity and matters.
    /// </summary>
    public class ClientInput : CaseInput
    {
        private TextBox client, entity, matters;
        private CheckBox generateEntity, generateMatters;

        public ClientInput(ILog log, DataObjectService objectService) : base(log, objectService)
        {
            generateEntity = AddCheck("Generate entities");
            generateMatters = AddCheck("Generate matters");
            client = AddTemplate("Client");
            entity = AddTemplate("Entity");
            matters = AddTemplate("Matters");
        }

        public void SetClientTemplate(string json) => client.Text = json;
        public void SetEntityTemplate(string json) => entity.Text = json;
        public void SetMattersTemplate(string json) => matters.Text = json;

        public bool TryGetParameters(out ClientParameters p)
        {
            p = Fill(new ClientParameters { GenerateEntity = generateEntity.Checked, GenerateMatters = generateMatters.Checked });
            // Matters is parsed through objectService.ParseMany, passed in as the parser, rather
            // than the single-template overload used for Client and Entity.
            return TryParse(client, out p.Client) && TryParse(entity, out p.Entity) && TryParse(matters, objectService.ParseMany, out p.Matters);
        }
    }

    /// <summary>
    /// Options for creating timekeepers: a check box for also generating persons, and the
    /// timekeeper and person templates.
    /// </summary>
    public class TimekeeperInput : CaseInput
    {
        private TextBox timekeeper, person;
        private CheckBox generatePerson;

        public TimekeeperInput(ILog log, DataObjectService objectService) : base(log, objectService)
        {
            generatePerson = AddCheck("Generate persons");
            timekeeper = AddTemplate("Timekeeper");
            person = AddTemplate("Person");
        }

        public void SetTimekeeperTemplate(string json) => timekeeper.Text = json;
        public void SetPersonTemplate(string json) => person.Text = json;

        public bool TryGetParameters(out TimekeeperParameters p)
        {
            p = Fill(new TimekeeperParameters { GeneratePerson = generatePerson.Checked });
            return TryParse(timekeeper, out p.Timekeeper) && TryParse(person, out p.Person);
        }
    }

    /// <summary>
    /// Has no options of its own, so its parameters come only from Fill and the organization
    /// template.
    /// </summary>
    public class EntityOrgInput : CaseInput
    {
        private TextBox organization;

        public EntityOrgInput(ILog log, DataObjectService objectService) : base(log, objectService)
        {
            organization = AddTemplate("Organization");
        }

        public void SetOrganizationTemplate(string json) => organization.Text = json;

        public bool TryGetParameters(out EntityOrgParameters p)
        {
            p = Fill(new EntityOrgParameters());
            return TryParse(organization, out p.Organization);
        }
    }

    public class EntityPersonInput : CaseInput
    {
        private TextBox person;

        public EntityPersonInput(ILog log, DataObjectService objectService) : base(log, objectService)
        {
            person = AddTemplate("Person");
        }

        public void SetPersonTemplate(string json) => person.Text = json;

        public bool TryGetParameters(out EntityPersonParameters p)
        {
            p = Fill(new EntityPersonParameters());
            return TryParse(person, out p.Person);
        }
    }

    public class TimecardInput : CaseInput
    {
        private TextBox timecard;

        /// <summary>
        /// The label passed to the base names the per-day count that TryGetParameters reads back
        /// through the base's PerDay.
        /// </summary>
        public TimecardInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Timecards per day")
        {
            timecard = AddTemplate("Timecard");
        }

        public void SetTimecardTemplate(string json) => timecard.Text = json;

        public bool TryGetParameters(out TimecardParameters p)
        {
            // Matters is taken from cacheService.Matters each time parameters are read.
            // CostCardPendingView, which uses CostcardInput, hands these matters to the generated
            // cards in turn and wraps with %, so 3 matters and 5 cards give indexes 0, 1, 2, 0, 1.
            // It skips the matter step when the list is null.
            p = Fill(new TimecardParameters { TimecardsPerDay = PerDay, Matters = cacheService.Matters });
            return TryParse(timecard, out p.Timecard);
        }
    }

    public class TimecardPendingInput : CaseInput
    {
        private TextBox timecard;

        public TimecardPendingInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Timecards per day")
        {
            // Same shape as TimecardInput, but it loads the TimecardPending template and fills the
            // TimecardPending field.
            timecard = AddTemplate("TimecardPending");
        }

        public void SetTimecardTemplate(string json) => timecard.Text = json;

        public bool TryGetParameters(out TimecardPendingParameters p)
        {
            p = Fill(new TimecardPendingParameters { TimecardsPerDay = PerDay, Matters = cacheService.Matters });
            return TryParse(timecard, out p.TimecardPending);
        }
    }

    /// <summary>
    /// CostCardPendingView builds its generator on this input and loads the CostCardPending
    /// template into it.
    /// </summary>
    public class CostcardInput : CaseInput
    {
        private TextBox costCard;

        public CostcardInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Cost cards per day")
        {
            costCard = AddTemplate("CostCard");
        }

        public void SetCostCardTemplate(string json) => costCard.Text = json;

        public bool TryGetParameters(out CostcardParameters p)
        {
            p = Fill(new CostcardParameters { CostCardsPerDay = PerDay, Matters = cacheService.Matters });
            return TryParse(costCard, out p.CostCard);
        }
    }

    public class ChargeCardInput : CaseInput
    {
        private TextBox chargeCard;

        public ChargeCardInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Charge cards per day")
        {
            chargeCard = AddTemplate("ChargeCard");
        }

        public void SetChargeCardTemplate(string json) => chargeCard.Text = json;

        public bool TryGetParameters(out ChargeCardParameters p)
        {
            p = Fill(new ChargeCardParameters { ChargeCardPerDay = PerDay, Matters = cacheService.Matters });
            return TryParse(chargeCard, out p.ChargeCard);
        }
    }

    public class ChargeCardPendingInput : CaseInput
    {
        private TextBox chargeCard;

        public ChargeCardPendingInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Charge cards per day")
        {
            chargeCard = AddTemplate("ChargeCardPending");
        }

        public void SetChargeCardTemplate(string json) => chargeCard.Text = json;

        public bool TryGetParameters(out ChargeCardPendingParameters p)
        {
            p = Fill(new ChargeCardPendingParameters { ChargeCardPerDay = PerDay, Matters = cacheService.Matters });
            return TryParse(chargeCard, out p.ChargeCardPending);
        }
    }

    /// <summary>
    /// The voucher, vendor payee, direct check and payee inputs set no Matters, so their parameters
    /// carry only the per-day count and one template.
    /// </summary>
    public class VoucherInput : CaseInput
    {
        private TextBox voucher;

        public VoucherInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Vouchers per day")
        {
            voucher = AddTemplate("Voucher");
        }

        public void SetVoucherTemplate(string json) => voucher.Text = json;

        public bool TryGetParameters(out VoucherParameters p)
        {
            p = Fill(new VoucherParameters { VoucherPerDay = PerDay });
            return TryParse(voucher, out p.Voucher);
        }
    }

    public class VendorPayeeInput : CaseInput
    {
        private TextBox vendorPayee;

        public VendorPayeeInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Vendor payees per day")
        {
            vendorPayee = AddTemplate("VendorPayee");
        }

        public void SetVendorPayeeTemplate(string json) => vendorPayee.Text = json;

        public bool TryGetParameters(out VendorPayeeParameters p)
        {
            p = Fill(new VendorPayeeParameters { VendorPayeePerDay = PerDay });
            return TryParse(vendorPayee, out p.VendorPayee);
        }
    }

    public class DirectCheckInput : CaseInput
    {
        private TextBox directCheck;

        public DirectCheckInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Direct checks per day")
        {
            directCheck = AddTemplate("DirectCheck");
        }

        public void SetDirectChecksTemplate(string json) => directCheck.Text = json;

        public bool TryGetParameters(out DirectCheckParameters p)
        {
            p = Fill(new DirectCheckParameters { DirectCheckPerDay = PerDay });
            return TryParse(directCheck, out p.DirectCheck);
        }
    }

    public class PayeeInput : CaseInput
    {
        private TextBox payee;

        public PayeeInput(ILog log, DataObjectService objectService, CacheService cacheService) : base(log, objectService, cacheService, "Payees per day")
        {
            payee = AddTemplate("Payee");
        }

        public void SetPayeeTemplate(string json) => payee.Text = json;

        public bool TryGetParameters(out PayeeParameters p)
        {
            p = Fill(new PayeeParameters { PayeePerDay = PerDay });
            return TryParse(payee, out p.Payee);
        }
    }
}
