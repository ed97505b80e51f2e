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
    /// CaseBase view responsible for creating People.
    /// </summary>
    public class EntityPersonView : CaseBaseView
    {
        /// <summary>
        /// Assigned in the constructor before Reset is called, because Reset writes the template
        /// into this control.
        /// </summary>
        private EntityPersonInput input;

        /// <summary>
        /// Default constructor, used to pass in objects and services.
        /// </summary>
        public EntityPersonView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            // Provide the Lookup details.
            SetLookupName("Entity Index");

            // Create our Input Control
            input = new EntityPersonInput(this, objectService);

            // Add out Input to Controls.
            AddInput(input);

            // Reset the input fields with the default template
            Reset();
        }

        /// <summary>
        /// Get the name of this operation.
        /// </summary>
        public override string Caption => "EntityPerson";

        /// <summary>
        /// Resets the Person input fiels to their default state.
        /// </summary>
        protected override void Reset()
        {
            // Called from the constructor as well as on a user reset, so it must only rely on
            // fields set before that call.
            var value = templateService.GetTemplate(TemplateId.EntityPerson);
            // Replaces whatever a previous lookup loaded with the default person template.
            input.SetPersonTemplate(value);
        }

        /// <summary>
        /// Look up a Person based on the provided index.
        /// </summary>
        protected override async Task Lookup(string index)
        {
            // Parse the index and check if it's valid. If not, log and exit.
            if (!int.TryParse(index, out int entityIndex))
            {
                // Only text that fails to parse is rejected here. Zero and negative indexes are
                // passed on to GetEntityPerson.
                Log("Please enter a valid Entity Index to copy from.");
                // The current inputs stay as they were when the index is rejected.
                return;
            }

            // Look up the Entity Person using the ApiService
            var person = await apiService.GetEntityPerson(entityIndex);

            // Map the Entity object to a lite version
            var lite = person.AsObjectLite();

            // Clone the lite version so that we don't update the original object
            var clone = Clone(lite);

            // Update Inputs with new Person template.
            var template = templateService.GetTemplate(TemplateId.EntityPerson, clone);
            // Overwrites the current inputs with the looked-up person, so unsaved edits are lost.
            input.SetPersonTemplate(template);
        }

        /// <summary>
        /// Generate and submit new Persons.
        /// </summary>
        protected override async Task Execute()
        {

            // TryGetParameters will return false if the inputs are invalid.
            if (input.TryGetParameters(out EntityPersonParameters parameters))
            {
                // Array containing Persons
                var persons = new DataObjectLite[parameters.NumToCreate];

                // Suffix generator according to the current settings
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

                // Create all the persons
                for (int x = 0; x < persons.Length; x++)
                {
                    // No date is passed, so only the suffix differs between persons. Increment
                    // runs once per pass, giving each person the next suffix in order.
                    persons[x] = Generate(parameters.Person, CreateFormatter(suffix.Increment()));
                }

                // Create the Persons
                await apiService.Create<EntityCreateResponse>(apiService.CreateDataRequest<EntityCreateRequest>("entity/person", persons));

                // Log indicating successful requests.
                Log($"Total {parameters.NumToCreate} Person(s) successfully created.");
            }
        }
    }
}
