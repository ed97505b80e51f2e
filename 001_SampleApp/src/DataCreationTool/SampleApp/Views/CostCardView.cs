using System.Threading.Tasks;
using System.Windows.Forms;

using RestSharp;

using SampleApp.Services;
using SampleApp.Controls;
using SampleApp.Structs;
using SampleApp.DTO;

namespace SampleApp.Views
{
    /// <summary>
    /// CaseBase view responsible for creating Cost Cards.
    /// </summary>
    public class CostCardView : CaseBaseView
    {
        /// <summary>
        /// Assigned in the constructor before Reset is called, because Reset writes the template
        /// into this control.
        /// </summary>
        private CostcardInput input;

        /// <summary>
        /// Default constructor, used to pass in objects and services.
        /// </summary>
        public CostCardView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            // Provide the Lookup details.
            SetLookupName("Cost Index");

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
        public override string Caption => "CostCard";

        /// <summary>
        /// Resets the CostCard input fiels to their default state.
        /// </summary>
        protected override void Reset()
        {
            // Called from the constructor as well as on a user reset, so it must only rely on
            // fields set before that call.
            var value = templateService.GetTemplate(TemplateId.CostCard);
            // Replaces whatever a previous lookup loaded with the default cost card template.
            input.SetCostCardTemplate(value);
        }

        /// <summary>
        /// Look up a CostCard object based on the provided index.
        /// </summary>
        protected override async Task Lookup(string index)
        {

            // Parse the index and check if it's valid. If not, log and exit.
            if (!int.TryParse(index, out int costCardIndex) || costCardIndex <= 0)
            {
                // Zero, negative and non-numeric indexes are all rejected here, so no API call is
                // made for them.
                Log("Please enter a valid Cost Index to copy from.");
                // The current inputs stay as they were when the index is rejected.
                return;
            }

            // Look up the CostCard using the ApiService
            var costCard = await apiService.GetCostcard(costCardIndex);

            // Map the CostCard object to a lite version
            var lite = costCard.AsObjectLite();

            // Clone the CostCard so that we don't update the original object
            var clone = Clone(lite);

            // Update Inputs with new CostCard template.
            var template = templateService.GetTemplate(TemplateId.CostCard, clone);
            // The template is built from the cloned lite form, so only what AsObjectLite carries
            // over reaches the inputs. Unsaved edits are overwritten.
            input.SetCostCardTemplate(template);
        }

        /// <summary>
        /// Generate and submit new CostCards.
        /// </summary>
        protected override async Task Execute()
        {
            // TryGetParameters will return false if the inputs are invalid.
            if (input.TryGetParameters(out CostcardParameters parameters))
            {
                // Array containing CostCards
                var costcards = new DataObjectLite[parameters.NumToCreate];

                // Suffix generator according to the current settings
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

                // represents the index for where matter name is set next
                var matter = 0;

                // Create all the card costs
                for (int x = 0; x < costcards.Length; x++)
                {
                    // Format the dates yyyy-mm-dd.
                    var date = parameters.StartDate.AddDays(x / parameters.CostCardsPerDay).ToString("yyyy-MM-dd");

                    // Generate the CardCost with new suffix and date.
                    costcards[x] = Generate(parameters.CostCard, CreateFormatter(suffix.Increment(), date));

                    // Update the matter
                    if (parameters.Matters != null)
                    {
                        // Matters cycle in order: with 2 matters and 5 cost cards, the cards get
                        // matters 0, 1, 0, 1, 0.
                        Set(costcards[x], "Matter", parameters.Matters[matter++]);
                        // Wrapping after the increment keeps the index below Count. A non-null but
                        // empty Matters list fails on the first index.
                        matter %= parameters.Matters.Count;
                    }
                }

                // Create the CardCosts
                await apiService.Create<CostCardCreateResponse>(apiService.CreateDataRequest<CostCardCreateRequest>("cost/posted", costcards));

                // Log indicating successful requests.
                Log($"Total {parameters.NumToCreate} CostCard(s) successfully created.");
            }
        }
    }
}
