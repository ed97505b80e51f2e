using System;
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
    /// CaseBase view responsible for creating Charge Cards.
    /// </summary>
    public class ChargeCardView : CaseBaseView
    {
        /// <summary>
        /// Assigned in the constructor before Reset is called, because Reset writes the template
        /// into this control.
        /// </summary>
        private ChargeCardInput input;

        /// <summary>
        /// Default constructor, used to pass in objects and services.
        /// </summary>
        public ChargeCardView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            // Provide the Lookup details.
            SetLookupName("Charge Index");

            // Create our ChargeCard Input Control
            input = new ChargeCardInput(this, objectService,cacheService);

            // Add out Input to Controls.
            AddInput(input);

            // Reset the input fields with the default template
            Reset();
        }

        /// <summary>
        /// Get the name of this operation.
        /// </summary>
        public override string Caption => "ChargeCard";

        /// <summary>
        /// Resets the ChargeCard input fiels to their default state.
        /// </summary>
        protected override void Reset()
        {
            // Called from the constructor as well as on a user reset, so it must only rely on
            // fields set before that call.
            var value = templateService.GetTemplate(TemplateId.ChargeCard);
            // Replaces whatever a previous lookup loaded with the default charge card template.
            input.SetChargeCardTemplate(value);
        }

        /// <summary>
        /// Look up a ChargeCard object based on the provided index.
        /// </summary>
        protected override async Task Lookup(string index)
        {
            
            // Parse the index and check if it's valid. If not, log and exit.
            if (!int.TryParse(index, out int chargeCardIndex) || chargeCardIndex <= 0)
            {
                // Zero, negative and non-numeric indexes are all rejected here, so no API call is
                // made for them.
                Log("Please enter a valid Charge Index to copy from.");
                // The current inputs stay as they were when the index is rejected.
                return;
            }

            // Look up the ChargeCard using the ApiService
            var chargedCard = await apiService.GetChargecard(chargeCardIndex);

            // Clone the ChargeCard so that we don't update the original object
            var clone = Clone(chargedCard);

            // Update Inputs with new ChargeCard template.
            var template = templateService.GetTemplate(TemplateId.ChargeCard, clone);
            // Overwrites the current inputs, so unsaved edits are lost; Reset brings back the
            // default template.
            input.SetChargeCardTemplate(template);
        }

        /// <summary>
        /// Generate and submit new ChargeCards.
        /// </summary>
        protected override async Task Execute()
        {
            // TryGetParameters will return false if the inputs are invalid.
            if (input.TryGetParameters(out ChargeCardParameters parameters))
            {
                // Array containing ChargeCards
                var chargeCards = new DataObjectLite[parameters.NumToCreate];

                // Suffix generator according to the current settings
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

                // represents the index for where matter name is set next
                var matter = 0;

                // Create all the charge cards
                for (int x = 0; x < chargeCards.Length; x++)
                {
                    // Format the dates yyyy-mm-dd.
                    var date = parameters.StartDate.AddDays(x / parameters.ChargeCardPerDay).ToString("yyyy-MM-dd");

                    // Generate the ChargeCard with new suffix and date.
                    chargeCards[x] = Generate(parameters.ChargeCard, CreateFormatter(suffix.Increment(), date));
                    
                    // Update the matter
                    if (parameters.Matters != null)
                    {
                        // Matters are handed out round-robin: with 3 matters and 7 cards, the
                        // cards get matters 0, 1, 2, 0, 1, 2, 0 in that order.
                        Set(chargeCards[x], "Matter", parameters.Matters[matter++]);
                        // Wrapping after the increment keeps the index below Count. A non-null but
                        // empty Matters list fails on the first index, before this line runs.
                        matter %= parameters.Matters.Count;
                    }
                }

                // Create the ChargeCards
                await apiService.Create<ChargeCardCreateResponse>(
                    apiService.CreateGenericDataRequest(
                        "dataobject", 
                        chargeCards, 
                        chargeCards[0].SubclassId,
                        "ChrgCardUpdate" 
                        )
                    );

                // Log indicating successful requests.
                Log($"Total {parameters.NumToCreate} ChargeCard(s) successfully created.");
            }
        }
    }
}
