/*
 * Creates batches of matters through the REST API, optionally creating one client per group of
 * matters and one entity per client first. The constructor wires a MatterInput and loads default
 * matter, client and organization templates. Lookup replaces those templates with ones filled from
 * an existing matter, its client and that client's entity. Execute generates the matters, creates
 * any clients (and their entities) so each matter's Client field can reference a real ClientIndex,
 * then posts the matters and caches the returned rows.
 */
namespace SampleApp.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using RestSharp;

    using SampleApp.Controls;
    using SampleApp.DTO;
    using SampleApp.Services;

    public class MatterView : CaseBaseView
    {
        public MatterView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Matter Number");
            input = new MatterInput(this, objectService);
            AddInput(input);

            // Reset must run after input is assigned, because it writes the templates into input.
            Reset();
        }

        #region Overrides and Fields
        public override string Caption
        {
            get
            {
                return "Matter";
            }
        }

        protected override void Reset()
        {
            var template = templateService.GetTemplate(TemplateId.Matter);
            input.SetMatterTemplate(template);

            template = templateService.GetTemplate(TemplateId.Client);
            input.SetClientTemplate(template);

            template = templateService.GetTemplate(TemplateId.EntityOrganization);
            input.SetEntityTemplate(template);
        }

        protected override async Task Lookup(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                Log("Please enter a valid Matter Number to copy from.");
                return;
            }

            Matter matter = await apiService.GetMatter(number);
            DataObjectLite matterLite = Clone(matter.AsObjectLite());
            string template = templateService.GetTemplate(TemplateId.Matter, matterLite);
            input.SetMatterTemplate(template);

            // The lookup follows a chain: the matter's Client field gives the client to fetch, and
            // that client's Entity field gives the entity to fetch.
            int clientIndex = GetInt32(matterLite, "Client");
            Client client = await apiService.GetClient(clientIndex);
            DataObjectLite clientLite = Clone(client.AsObjectLite());
            template = templateService.GetTemplate(TemplateId.Client, clientLite);
            input.SetClientTemplate(template);

            int entityIndex = GetInt32(clientLite, "Entity");
            Entity entity = await apiService.GetEntity(entityIndex);
            DataObjectLite entityLite = Clone(entity.AsObjectLite());

            // The entity template is chosen by the fetched entity's SubclassId, compared
            // case-insensitively; any value other than EntityPerson gets the organization
            // template.
            template = string.Equals(entity.SubclassId, "EntityPerson", StringComparison.OrdinalIgnoreCase) ?
                templateService.GetTemplate(TemplateId.EntityPerson, entityLite) :
                templateService.GetTemplate(TemplateId.EntityOrganization, entityLite);

            input.SetEntityTemplate(template);
        }

        protected override async Task Execute()
        {
            // If the input does not yield valid parameters, nothing is generated or sent.
            if (input.TryGetParameters(out MatterParameters parameters))
            {
                DataObjectLite[] matters = new DataObjectLite[parameters.NumToCreate];
                // Matters, clients and entities each start their own Suffix from the same
                // SuffixStart, so the first matter, client and entity get the same suffix.
                Suffix suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
                for (int i = 0; i < matters.Length; i++)
                    matters[i] = Generate(parameters.Matter, CreateFormatter(suffix.Increment()));

                if (parameters.GenerateClient)
                {
                    // Ceiling division: 7 matters at 3 per client gives (6 / 3) + 1 = 3 clients.
                    // With zero matters, -1 / 3 truncates to 0, so one client is still created.
                    int clientsToCreate = ((parameters.NumToCreate - 1) / parameters.MattersPerClient) + 1;
                    List<DataObjectLite> clients = await GenerateClients(parameters, clientsToCreate);

                    string clientIndex = string.Empty;
                    Guid lastClientId = Guid.Empty;

                    for (int i = 0; i < matters.Length; i++)
                    {
                        // Matters map to clients by position: at 3 per client, matters 0 to 2 use
                        // client row 0 and matters 3 to 5 use client row 1.
                        Guid clientId = GetId(clients[i / parameters.MattersPerClient]);
                        // Consecutive matters share a client, so the client is fetched again only
                        // when the id changes. The ClientIndex is read from the fetched client,
                        // not from the create response row.
                        if (clientId != lastClientId)
                        {
                            clientIndex = Get((await apiService.GetClient(clientId)).AsObjectLite(), "ClientIndex");
                            lastClientId = clientId;
                        }
                        Set(matters[i], "Client", clientIndex);
                    }
                }

                IRestRequest request = apiService.CreateDataRequest<MatterCreateRequest>("matter", matters);
                MatterCreateResponse response = await apiService.Create<MatterCreateResponse>(request);

                Log($"Total {parameters.NumToCreate} {nameof(Matter)}(s) successfully created.");
                await cacheService.CacheMatters(response.DataCollection.Rows.ToList());
            }
        }

        protected async Task<List<DataObjectLite>> GenerateClients(MatterParameters parameters, int clientsToCreate)
        {
            DataObjectLite[] clients = new DataObjectLite[clientsToCreate];
            Suffix suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
            for (int i = 0; i < clients.Length; i++)
                clients[i] = Generate(parameters.Client, CreateFormatter(suffix.Increment()));

            if (parameters.GenerateEntity)
            {
                // This finds the position of the client template's InvoiceSite within the entity
                // template's related sites. The result is -1 when no site matches, and then
                // InvoiceSite is left as generated.
                string invoiceSite = Get(parameters.Client, "InvoiceSite");
                IList<DataObjectLite> sites = Select(parameters.Entity, "relate/site");
                int siteIndex = IndexOf(sites, site => Get(site, "SiteIndex") == invoiceSite);

                List<DataObjectLite> entities = await GenerateEntities(parameters, clientsToCreate);
                // Entities pair with clients by position. Both arrays have clientsToCreate
                // elements.
                for (int i = 0; i < entities.Count; i++)
                {
                    Guid id = GetId(entities[i]);
                    Entity entity = await apiService.GetEntity(id);
                    string entityIndex = Get(entity.AsObjectLite(), "EntIndex");
                    Set(clients[i], "Entity", entityIndex);

                    if (siteIndex >= 0)
                    {
                        sites = Select(entity.AsObjectLite(), "relate/site");
                        // The created entity's site at the same position as the template's matched
                        // site becomes the client's InvoiceSite.
                        Set(clients[i], "InvoiceSite", Get(sites[siteIndex], "SiteIndex"));
                    }
                }
            }

            // Clients are posted only after their Entity and InvoiceSite fields are set, because
            // those fields need the created entities.
            IRestRequest request = apiService.CreateDataRequest<ClientCreateRequest>("client", clients);
            ClientCreateResponse response = await apiService.Create<ClientCreateResponse>(request);
            Log($"Total {clientsToCreate} {nameof(Client)}(s) successfully created.");

            return response.DataCollection.Rows.ToList();
        }

        protected async Task<List<DataObjectLite>> GenerateEntities(MatterParameters parameters, int entitiesToCreate)
        {
            DataObjectLite[] entities = new DataObjectLite[entitiesToCreate];
            Suffix suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
            for (int i = 0; i < entities.Length; i++)
                entities[i] = Generate(parameters.Entity, CreateFormatter(suffix.Increment()));

            // The endpoint is chosen by the entity template's SubclassId: EntityPerson posts to
            // entity/person and anything else posts to entity/organization.
            bool person = string.Equals(parameters.Entity.SubclassId, "EntityPerson", StringComparison.OrdinalIgnoreCase);
            IRestRequest request = person ?
                apiService.CreateDataRequest<EntityCreateRequest>("entity/person", entities) :
                apiService.CreateDataRequest<EntityCreateRequest>("entity/organization", entities);

            EntityCreateResponse response = await apiService.Create<EntityCreateResponse>(request);
            Log($"Total {entitiesToCreate} {nameof(Entity)}(s) successfully created.");

            return response.DataCollection.Rows.ToList();
        }
        #endregion

        /// <summary>
        /// Assigned once in the constructor, then read by Reset, Lookup and Execute.
        /// </summary>
        private MatterInput input;
    }
}
