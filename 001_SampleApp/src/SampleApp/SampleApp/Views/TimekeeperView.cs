/*
 * Generates timekeepers from a template and can first create a matching person entity for each
 * one. Reset and Lookup keep two templates in the TimekeeperInput, one for the timekeeper and one
 * for the person. Lookup fills the person template from the entity that the fetched timekeeper
 * points to. Execute builds the timekeeper copies and, if GeneratePerson is set, creates the
 * persons through GeneratePersons. It then looks up each person's EntIndex and writes it into the
 * matching timekeeper's Entity field before sending all timekeepers in one request.
 */
using System;
using System.Windows.Forms;
using RestSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using SampleApp.Controls;
using SampleApp.DTO;
using SampleApp.Services;

namespace SampleApp.Views
{
    public class TimekeeperView : CaseBaseView
    {
        private TimekeeperInput input;

        public TimekeeperView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Timekeeper Number");

            input = new TimekeeperInput(this, objectService);
            AddInput(input);

            // Reset fills both templates through the input, so the input must exist first.
            Reset();
        }

        public override string Caption 
        { 
            get { return "Timekeeper"; } 
        }

        protected override void Reset()
        {
            var template = templateService.GetTemplate(TemplateId.Timekeeper);
            input.SetTimekeeperTemplate(template);

            template = templateService.GetTemplate(TemplateId.EntityPerson);
            input.SetPersonTemplate(template);
        }

        protected override async Task Lookup(string number)
        {
            // The number is kept as a string, so only empty or whitespace-only text is rejected
            // here.
            if (string.IsNullOrWhiteSpace(number))
            {
                Log($"Please enter a valid Timekeeper Number to copy from.");
                return;
            }

            var timekeeper = await apiService.GetTimekeeper(number);
            var data = Clone(timekeeper.AsObjectLite());
            var template = templateService.GetTemplate(TemplateId.Timekeeper, data);
            input.SetTimekeeperTemplate(template);

            // The timekeeper's Entity field holds the index of its linked person, and that index
            // is used to fetch the person for the second template.
            var index = GetInt32(data, "Entity");
            var person = await apiService.GetEntityPerson(index);
            data = Clone(person.AsObjectLite());
            template = templateService.GetTemplate(TemplateId.EntityPerson, data);
            input.SetPersonTemplate(template);
        }

        protected override async Task Execute()
        {
            if (input.TryGetParameters(out var parameters))
            {
                var timekeepers = new DataObjectLite[parameters.NumToCreate];
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
                for (var i = 0; i < timekeepers.Length; i++)
                {
                    timekeepers[i] = Generate(parameters.Timekeeper, CreateFormatter(suffix.Increment()));
                }

                // Persons are created before the timekeepers are sent, so their entity indices
                // exist and can be copied into each timekeeper's Entity field.
                if (parameters.GeneratePerson)
                {
                    var persons = await GeneratePersons(parameters);
                    for (var i = 0; i < timekeepers.Length; i++)
                    {
                        // Persons and timekeepers are paired by position, so the i-th returned row
                        // must belong to the i-th timekeeper.
                        var id = GetId(persons[i]);
                        var entityPerson = await apiService.GetEntityPerson(id);
                        var entIndex = Get(entityPerson.AsObjectLite(), "EntIndex");
                        Set(timekeepers[i], "Entity", entIndex);
                    }
                }

                await apiService.Create<TimekeeperCreateResponse>(apiService.CreateDataRequest<TimekeeperCreateRequest>("timekeeper", timekeepers));
                Log($"Total {parameters.NumToCreate} Timekeeper(s) successfully created.");
            }
        }

        protected async Task<List<DataObjectLite>> GeneratePersons(TimekeeperParameters parameters)
        {
            var persons = new DataObjectLite[parameters.NumToCreate];
            // This suffix is built from the same start and format as the one in Execute, so the
            // person and timekeeper at the same position are formatted with the same suffix step.
            var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
            for (var i = 0; i < persons.Length; i++)
            {
                persons[i] = Generate(parameters.Person, CreateFormatter(suffix.Increment()));
            }

            var response = await apiService.Create<EntityCreateResponse>(apiService.CreateDataRequest<EntityCreateRequest>("entity/person", persons));
            Log($"Total {parameters.NumToCreate} Person(s) successfully created.");

            // The created rows from the response are returned as a list for Execute to read by
            // index.
            return response.DataCollection.Rows.ToList();
        }
    }
}
