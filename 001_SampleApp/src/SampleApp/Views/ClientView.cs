/*
 * Creates client records from three JSON templates held by ClientInput, optionally with a new
 * entity per client and a set of matters per client. Lookup fills all three templates from an
 * existing client, its entity and its matters. When asked, Execute creates the entities first and
 * links each client to the entity at the same position. It then posts the clients and finally
 * creates matters against the new clients' indexes, so each step depends on records made by the
 * one before.
 */
using SampleApp.Controls;
using SampleApp.DTO;
using SampleApp.Services;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SampleApp.Views
{
    public class ClientView : CaseBaseView
    {
        private ClientInput input;

        public ClientView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Client Number");

            input = new ClientInput(this, objectService);

            AddInput(input);

            Reset();
        }

        public override string Caption {
            get {
                return "Client";
            }
        }

        protected override void Reset() {
            var json = templateService.GetTemplate(TemplateId.Client);
            input.SetClientTemplate(json);

            json = templateService.GetTemplate(TemplateId.EntityPerson);
            input.SetEntityTemplate(json);

            // The matters template starts as an empty JSON array, so a reset view carries no
            // matter templates.
            input.SetMattersTemplate("[]");
        }

        protected override async Task Lookup(string number) {
            if (String.IsNullOrWhiteSpace(number)) {
                Log("Please enter a valid Client Number to copy from.");
                return;
            }

            var client = await apiService.GetClient(number);
            var clone = Clone(client.AsObjectLite());
            var json = templateService.GetTemplate(TemplateId.Client, clone);
            input.SetClientTemplate(json);

            // The client's Entity field holds the id used to fetch its entity. The entity's
            // subclass then picks the person or organization template, compared
            // case-insensitively.
            var id = GetInt32(clone, "Entity");
            var entity = await apiService.GetEntity(id);
            clone = Clone(entity.AsObjectLite());
            json = String.Equals(entity.SubclassId, "EntityPerson", StringComparison.OrdinalIgnoreCase)
                ? templateService.GetTemplate(TemplateId.EntityPerson, clone)
                : templateService.GetTemplate(TemplateId.EntityOrganization, clone);
            input.SetEntityTemplate(json);

            // Matters are fetched by the ClientIndex of the fetched client, and each one is cloned
            // before going into the list template.
            var index = GetInt32(client.AsObjectLite(), "ClientIndex");
            var matters = (await apiService.GetMattersByClient(index)).Select(matter => 
                Clone(matter.AsObjectLite())
            );
            json = templateService.GetTemplateList(TemplateId.Matter, matters);
            input.SetMattersTemplate(json);
        }

        protected override async Task Execute() {
            if (!input.TryGetParameters(out var parameters))
                return;

            var clients = new DataObjectLite[parameters.NumToCreate];

            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

            for (int i = 0; i < clients.Length; i++) {
                var formatter = CreateFormatter(suffix.Increment());
                clients[i] = Generate(parameters.Client, formatter);
            }

            // Finds the position of the client template's invoice site within the entity
            // template's site list. For example, sites 10 and 11 with InvoiceSite 11 give position
            // 1, so each new entity's second site becomes its client's invoice site. A negative
            // position skips this.
            if (parameters.GenerateEntity) {
                var invSite = Get(parameters.Client, "InvoiceSite");
                var sites = Select(parameters.Entity, "relate/site");
                var siteIndex = IndexOf(sites, site => Get(site, "SiteIndex") == invSite);

                // Entities use the same suffix start and count as clients, so entity i pairs with
                // client i.
                var entities = await GenerateEntities(parameters);
                for (int i = 0; i < entities.Count; i++) {
                    var id = GetId(entities[i]);
                    // Each created entity is fetched again by id to read its EntIndex, which is
                    // the value the client's Entity field stores.
                    var entity = await apiService.GetEntity(id);
                    var entIndex = Get(entity.AsObjectLite(), "EntIndex");
                    Set(clients[i], "Entity", entIndex);

                    if (siteIndex >= 0) {
                        sites = Select(entity.AsObjectLite(), "relate/site");
                        Set(clients[i], "InvoiceSite", Get(sites[siteIndex], "SiteIndex"));
                    }
                }
            }

            var request = apiService.CreateDataRequest<ClientCreateRequest>("client", clients);
            var response = await apiService.Create<ClientCreateResponse>(request);
            Log($"Total {parameters.NumToCreate} Client(s) successfully created.");

            // Matters need the ClientIndex of clients that now exist, so they are generated only
            // after the client request returns.
            if (parameters.GenerateMatters) {
                await GenerateMatters(parameters, response.DataCollection.Rows.ToList());
            }
        }

        protected async Task<List<DataObjectLite>> GenerateEntities(ClientParameters parameters) {
            var entities = new DataObjectLite[parameters.NumToCreate];

            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);

            for (int i = 0; i < entities.Length; i++) {
                var formatter = CreateFormatter(suffix.Increment());
                entities[i] = Generate(parameters.Entity, formatter);
            }

            var request = String.Equals(parameters.Entity.SubclassId, "EntityPerson", StringComparison.OrdinalIgnoreCase)
                ? apiService.CreateDataRequest<EntityCreateRequest>("entity/person", entities)
                : apiService.CreateDataRequest<EntityCreateRequest>("entity/organization", entities);

            var response = await apiService.Create<EntityCreateResponse>(request);
            Log($"Total {parameters.NumToCreate} Entity(s) successfully created.");

            return response.DataCollection.Rows.ToList();
        }

        protected async Task GenerateMatters(ClientParameters parameters, List<DataObjectLite> clients) {
            var matters = new List<DataObjectLite>();
            // The suffix restarts at SuffixStart, separate from the client sequence, and advances
            // once per matter: 3 clients with 2 matter templates give 6 matters with 6 consecutive
            // suffixes.
            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
            
            for (int i = 0; i < clients.Count; i++) {
                var id = GetId(clients[i]);
                var client = await apiService.GetClient(id);

                var index = Get(client.AsObjectLite(), "ClientIndex");

                for (int j = 0; j < parameters.Matters.Length; j++) { 
                    var Matter = Generate(parameters.Matters[j], CreateFormatter(suffix.Increment()));
                    Set(Matter, "Client", index);
                    matters.Add(Matter);
                }
            }

            // All matters go in one request, and the created rows are then passed to the cache
            // service.
            var request = apiService.CreateDataRequest<MatterCreateRequest>("matter", matters);
            var response = await apiService.Create<MatterCreateResponse>(request);
            Log($"Total {matters.Count} Matter(s) successfully created.");

            await cacheService.CacheMatters(response.DataCollection.Rows.ToList());
        }
    }
}
