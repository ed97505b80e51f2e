/*
 * Generates a batch of posted timecards from a template and creates them in one request to the
 * "time/posted" route. The constructor adds a TimecardInput and loads the default template. Lookup
 * swaps in data copied from an existing timecard, found by its index. Execute builds NumToCreate
 * copies, each with its own suffix step and a date advanced per day group, and optionally spreads
 * matters over them in turn.
 */
using System;
using System.Windows.Forms;
using RestSharp;
using System.Threading.Tasks;
using SampleApp.Controls;
using SampleApp.Services;
using SampleApp.DTO;
using System.Linq;

namespace SampleApp.Views
{
    public class TimecardView : CaseBaseView
    {
        private TimecardInput input;

        public TimecardView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Time Index");

            input = new TimecardInput(this, objectService, cacheService);
            AddInput(input);

            // This call must follow the input's creation, because Reset passes the template to
            // that input.
            Reset();
        }

        public override string Caption { get { return "TimeCard"; } }

        protected override void Reset()
        {
            var template = templateService.GetTemplate(TemplateId.TimeCard);
            input.SetTimecardTemplate(template);
        }

        protected override async Task Lookup(string index)
        {
            // Only positive integers pass. Input such as "abc" or "0" is logged, and the template
            // is left untouched.
            if (!int.TryParse(index, out var number) || number <= 0)
            {
                Log($"Please enter a valid Time Index to copy from.");
                return;
            }

            var timecard = await apiService.GetTimecard(number);
            var data = Clone(timecard.AsObjectLite());
            var template = templateService.GetTemplate(TemplateId.TimeCard, data);
            input.SetTimecardTemplate(template);
        }

        protected override async Task Execute()
        {
            if (input.TryGetParameters(out var parameters))
            {
                var timecards = new DataObjectLite[parameters.NumToCreate];
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
                var j = 0;
                for (var i = 0; i < timecards.Length; i++)
                {
                    // With TimecardsPerDay 2 and seven records, the dates run StartDate twice,
                    // then +1 day twice, then +2 days twice, then +3 days once.
                    var date = parameters.StartDate.AddDays(i / parameters.TimecardsPerDay).ToString("yyyy-MM-dd");
                    timecards[i] = Generate(parameters.Timecard, CreateFormatter(suffix.Increment(), date));
                    if (parameters.Matters != null)
                    {
                        // j cycles through the matter list, so each matter is reused after the
                        // list is exhausted. For example, three matters over seven timecards give
                        // indices 0,1,2,0,1,2,0.
                        Set(timecards[i], "Matter", parameters.Matters[j++]);
                        j %= parameters.Matters.Count;
                    }
                }

                // 新增 timecard
                await apiService.Create<TimecardCreateResponse>(apiService.CreateDataRequest<TimecardCreateRequest>("time/posted", timecards));
                Log($"Total {parameters.NumToCreate} Timecard(s) successfully created.");
            }
        }
    }
}
