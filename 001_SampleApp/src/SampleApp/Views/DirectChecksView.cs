/*
 * Builds a batch of direct check records from an editable JSON template and sends them in one
 * generic create request. Reset loads the default template, Lookup replaces it with a clone of an
 * existing record fetched by index, and Execute gives each record its own suffix and a transaction
 * date grouped by day.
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
    public class DirectChecksView : CaseBaseView
    {
        private DirectCheckInput input;

        public DirectChecksView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("DirectCheck Index");

            input = new DirectCheckInput(this, objectService, cacheService);

            AddInput(input);

            Reset();
        }

        public override string Caption {
            get {
                return "DirectCheck";
            }
        }

        protected override void Reset() {
            var templateJson = templateService.GetTemplate(TemplateId.DirectCheck);
            input.SetDirectChecksTemplate(templateJson);
        }

        protected override async Task Lookup(string index) {
            // Non-numeric, zero and negative indexes only log a message.
            if (!Int32.TryParse(index, out var directCheckIndex) || directCheckIndex <= 0) {
                Log("Please enter a valid DirectCheckIndex Index to copy from.");
                return;
            }

            var original = await apiService.GetDirectCheck(directCheckIndex);
            var clone = Clone(original);
            var json = templateService.GetTemplate(TemplateId.DirectCheck, clone);
            input.SetDirectChecksTemplate(json);
        }

        protected override async Task Execute() {
            if (!input.TryGetParameters(out var parameters))
                return;

            var DirectChecks = new DataObjectLite[parameters.NumToCreate];

            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

            for (int i = 0; i < DirectChecks.Length; i++) {
                // Integer division keeps DirectCheckPerDay records on each date: with 2 per day,
                // records 0–1 use StartDate and 2–3 the next day. A value of 0 throws
                // DivideByZeroException.
                var TransactionDate = parameters.StartDate.AddDays(i / parameters.DirectCheckPerDay).ToString("yyyy-MM-dd");

                var formatter = CreateFormatter(suffix.Increment(), TransactionDate);
                
                DirectChecks[i] = Generate(parameters.DirectCheck, formatter);
            }

            // Unlike the charge card and payee views, the subclass is passed as a fixed value
            // rather than read from the first record.
            var request = apiService.CreateGenericDataRequest("dataobject", DirectChecks, "CkDirect", "DirectCk");

            var response = await apiService.Create<DirectCheckCreateResponse>(request);

            Log($"Total {parameters.NumToCreate} DirectCheck(s) successfully created.");
        }
    }
}
