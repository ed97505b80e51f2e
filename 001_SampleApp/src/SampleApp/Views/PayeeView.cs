/*
 * Builds a batch of payee records from an editable JSON template and sends them in one generic
 * create request. Reset loads the default template, Lookup replaces it with a clone of an existing
 * payee fetched by index, and Execute gives each payee its own suffix and a date that advances
 * after every PayeePerDay records.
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
    public class PayeeView : CaseBaseView
    {
        private PayeeInput input;

        public PayeeView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Payee Index");

            input = new PayeeInput(this, objectService, cacheService);

            AddInput(input);

            Reset();
        }

        public override string Caption {
            get {
                return "Payee";
            }
        }

        protected override void Reset() {
            var templateJson = templateService.GetTemplate(TemplateId.Payee);
            input.SetPayeeTemplate(templateJson);
        }

        protected override async Task Lookup(string index) {
            // Rejects non-numeric, zero and negative indexes with a log message before any fetch.
            if (!Int32.TryParse(index, out var payeeIndex) || payeeIndex <= 0) {
                Log("Please enter a valid Payee Index to copy from.");
                return;
            }

            var original = await apiService.GetPayee(payeeIndex);
            var clone = Clone(original);
            var json = templateService.GetTemplate(TemplateId.Payee, clone);
            input.SetPayeeTemplate(json);
        }

        protected override async Task Execute() {
            if (!input.TryGetParameters(out var parameters))
                return;

            var Payees = new DataObjectLite[parameters.NumToCreate];

            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

            for (int i = 0; i < Payees.Length; i++) {
                // With PayeePerDay 4, payees 0–3 get StartDate and 4–7 the next day, formatted as
                // yyyy-MM-dd before reaching the formatter. A PayeePerDay of 0 throws
                // DivideByZeroException.
                var TransactionDate = parameters.StartDate.AddDays(i / parameters.PayeePerDay).ToString("yyyy-MM-dd");

                var formatter = CreateFormatter(suffix.Increment(), TransactionDate);
                
                Payees[i] = Generate(parameters.Payee, formatter);
            }

            // The subclass comes from the first generated payee, so at least one payee must be
            // requested.
            var request = apiService.CreateGenericDataRequest("dataobject", Payees, Payees[0].SubclassId, "PayeeMnt");

            var response = await apiService.Create<PayeeCreateResponse>(request);

            Log($"Total {parameters.NumToCreate} Payee(s) successfully created.");
        }
    }
}
