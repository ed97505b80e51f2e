/*
 * Builds a batch of pending charge card records from an editable JSON template and sends them in
 * one create request. Reset loads the default template, Lookup replaces it with a clone of an
 * existing record fetched by index, and Execute generates each record with its own suffix and a
 * date that advances per day, rotating through any supplied matters.
 */
using SampleApp.Controls;
using SampleApp.DTO;
using SampleApp.Services;
using RestSharp;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SampleApp.Views
{
    public class ChargeCardPendingView : CaseBaseView
    {
        private ChargeCardPendingInput input;

        public ChargeCardPendingView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Charge Index");

            input = new ChargeCardPendingInput(this, objectService, cacheService);

            AddInput(input);

            Reset();
        }

        public override string Caption {
            get {
                return "ChargeCardPending";
            }
        }

        protected override void Reset() {
            var templateJson = templateService.GetTemplate(TemplateId.ChargeCardPending);
            input.SetChargeCardTemplate(templateJson);
        }

        protected override async Task Lookup(string index) {
            // Non-numeric, zero and negative indexes are rejected with a log message and no fetch.
            if (!Int32.TryParse(index, out var chargeIndex) || chargeIndex <= 0) {
                Log("Please enter a valid Charge Index to copy from.");
                return;
            }

            var original = await apiService.GetChargecardPending(chargeIndex);
            var clone = Clone(original);
            var json = templateService.GetTemplate(TemplateId.ChargeCardPending, clone);
            input.SetChargeCardTemplate(json);
        }

        protected override async Task Execute() {
            if (!input.TryGetParameters(out var parameters))
                return;

            var chargeCards = new DataObjectLite[parameters.NumToCreate];

            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

            var matterIndex = 0;

            for (int i = 0; i < chargeCards.Length; i++) {
                // Integer division groups records by day: with ChargeCardPerDay 3, records 0–2 get
                // StartDate and 3–5 the next day; a value of 0 throws DivideByZeroException.
                var TransactionDate = parameters.StartDate.AddDays(i / parameters.ChargeCardPerDay).ToString("yyyy-MM-dd");

                var formatter = CreateFormatter(suffix.Increment(), TransactionDate);
                
                chargeCards[i] = Generate(parameters.ChargeCardPending, formatter);

                // Matters are handed out round-robin, so with two matters the records get 0, 1, 0,
                // 1. The modulo after the increment keeps the index in range, but a non-null empty
                // list throws on the first access.
                if (parameters.Matters != null) {
                    Set(chargeCards[i], "Matter", parameters.Matters[matterIndex++]);
                    matterIndex %= parameters.Matters.Count;
                }
            }

            // The subclass is read from the first generated record, so NumToCreate must be at
            // least 1.
            var request = apiService.CreateGenericDataRequest("dataobject", chargeCards, chargeCards[0].SubclassId, "ChrgCardPending");

            var response = await apiService.Create<ChargeCardCreateResponse>(request);

            Log($"Total {parameters.NumToCreate} ChargeCardPending(s) successfully created.");
        }
    }
}
