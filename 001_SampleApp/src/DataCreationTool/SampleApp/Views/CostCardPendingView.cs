using System.Threading.Tasks;

using RestSharp;

using SampleApp.Services;
using SampleApp.Controls;
using SampleApp.Structs;
using SampleApp.DTO;

namespace SampleApp.Views
{
    /// <summary>
    /// CaseBase view responsible for creating pending Cost Cards.
    /// </summary>
    public class CostCardPendingView : CaseBaseView
    {
        private CostcardInput input;

        /// <summary>
        /// Default constructor, used to pass in objects and services.
        /// </summary>
        public CostCardPendingView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            // Provide the Lookup details.
            SetLookupName("Cost Pending Index");

            // Create our CostCard Input Control
            input = new CostcardInput(this, objectService, cacheService);

            // Add out Input to Controls.
            AddInput(input);

            // Reset the input fields with the default template
            Reset();
        }

        /// <summary>
        /// Get the name of this operation.
        /// </summary>
        public override string Caption => "CostCardPending";

        /// <summary>
        /// Resets the CostCard input fields to their default state.
        /// </summary>
        protected override void Reset()
        {
            var value = templateService.GetTemplate(TemplateId.CostCardPending);
            input.SetCostCardTemplate(value);
        }

        /// <summary>
        /// Look up a pending CostCard object based on the provided index.
        /// </summary>
        protected override async Task Lookup(string index)
        {
            // Parse the index and check if it's valid. If not, log and exit.
            if (!int.TryParse(index, out int costCardIndex) || costCardIndex <= 0)
            {
                Log("Please enter a valid Cost Pending Index to copy from.");
                return;
            }

            // Look up the pending CostCard using the ApiService and clone it
            var costCard = await apiService.GetCostcardPending(costCardIndex);
            var clone = Clone(costCard.AsObjectLite());

            // Update Inputs with new CostCard template.
            var template = templateService.GetTemplate(TemplateId.CostCardPending, clone);
            input.SetCostCardTemplate(template);
        }

        /// <summary>
        /// Generate and submit new pending CostCards.
        /// </summary>
        protected override async Task Execute()
        {
            // TryGetParameters will return false if the inputs are invalid.
            if (input.TryGetParameters(out CostcardParameters parameters))
            {
                var costcards = new DataObjectLite[parameters.NumToCreate];
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
                var matter = 0;

                for (int x = 0; x < costcards.Length; x++)
                {
                    // Generate the CostCard with new suffix and date yyyy-mm-dd.
                    var date = parameters.StartDate.AddDays(x / parameters.CostCardsPerDay).ToString("yyyy-MM-dd");
                    costcards[x] = Generate(parameters.CostCard, CreateFormatter(suffix.Increment(), date));

                    // Update the matter
                    if (parameters.Matters != null)
                    {
                        Set(costcards[x], "Matter", parameters.Matters[matter++]);
                        matter %= parameters.Matters.Count;
                    }
                }

                // Create the pending CostCards
                await apiService.Create<CostCardCreateResponse>(apiService.CreateDataRequest<CostCardCreateRequest>("cost/pending", costcards));

                // Log indicating successful requests.
                Log($"Total {parameters.NumToCreate} CostCardPending(s) successfully created.");
            }
        }
    }
}
