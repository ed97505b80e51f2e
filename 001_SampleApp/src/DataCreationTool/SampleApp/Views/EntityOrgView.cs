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
    /// CaseBase view responsible for creating Organizations.
    /// </summary>
    public class EntityOrgView : CaseBaseView
    {
        /// <summary>
        /// Assigned in the constructor before Reset is called, because Reset writes the template
        /// into this control.
        /// </summary>
        private EntityOrgInput input;

        /// <summary>
        /// Default constructor, used to pass in objects and services.
        /// </summary>
        public EntityOrgView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            // Provide the Lookup details.
            SetLookupName("Entity Index");

            // Create our Input Control
            input = new EntityOrgInput(this, objectService);

            // Add out Input to Controls.
            AddInput(input);

            // Reset the input fields with the default template
            Reset();
        }

        /// <summary>
        /// Get the name of this operation.
        /// </summary>
        public override string Caption => "EntityOrg";
  

        /// <summary>
        /// Resets the Organization input fiels to their default state.
        /// </summary>
        protected override void Reset()
        {
            // Called from the constructor as well as on a user reset, so it must only rely on
            // fields set before that call.
            var value = templateService.GetTemplate(TemplateId.EntityOrganization);
            // Replaces whatever a previous lookup loaded with the default organization template.
            input.SetOrganizationTemplate(value);
        }

        /// <summary>
        /// Look up a Organization based on the provided index.
        /// </summary>
        protected override async Task Lookup(string index)
        {
            // Parse the index and check if it's valid. If not, log and exit.
            if (!int.TryParse(index, out int entityIndex))
            {
                // Only text that fails to parse is rejected here. Unlike the card views, zero and
                // negative indexes are passed on to GetEntityOrg.
                Log("Please enter a valid Entity Index to copy from.");
                // The current inputs stay as they were when the index is rejected.
                return;
            }

            // Look up the Entity Org using the ApiService
            var entity = await apiService.GetEntityOrg(entityIndex);

            // Map the Entity object to a lite version
            var lite = entity.AsObjectLite();

            // Clone the lite version so that we don't update the original object
            var clone = Clone(lite);

            // Update Inputs with new Organization template.
            var template = templateService.GetTemplate(TemplateId.EntityOrganization, clone);
            // Overwrites the current inputs with the looked-up organization, so unsaved edits are
            // lost.
            input.SetOrganizationTemplate(template);
        }

        /// <summary>
        /// Generate and submit new Organizations.
        /// </summary>
        protected override async Task Execute()
        {

            // TryGetParameters will return false if the inputs are invalid.
            if (input.TryGetParameters(out EntityOrgParameters parameters))
            {
                // Array containing Organizations
                var organizations = new DataObjectLite[parameters.NumToCreate];

                // Suffix generator according to the current settings
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

                // Create all the organizations
                for (int x = 0; x < organizations.Length; x++)
                {
                    // No date is passed, so only the suffix differs between organizations.
                    // Increment is called once per pass, so each object gets the next suffix in
                    // sequence.
                    organizations[x] = Generate(parameters.Organization, CreateFormatter(suffix.Increment()));
                }

                // Create the Organizations
                await apiService.Create<EntityCreateResponse>(apiService.CreateDataRequest<EntityCreateRequest>("entity/organization", organizations));

                // Log indicating successful requests.
                Log($"Total {parameters.NumToCreate} Organization(s) successfully created.");
            }
        }
    }
}
