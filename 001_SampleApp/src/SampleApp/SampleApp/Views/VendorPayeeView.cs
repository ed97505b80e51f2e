/*
 * Generates new vendor payee records from a template and submits them through the generic
 * "dataobject" request. The constructor adds a VendorPayeeInput and loads the default
 * NewVendorPayee template. Lookup replaces that template with data from an existing vendor payee,
 * fetched by its index. Execute stamps each copy with a suffix step and a date grouped by
 * VendorPayeePerDay, then creates them all in one call.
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
    public class VendorPayeeView : CaseBaseView
    {
        private VendorPayeeInput input;

        public VendorPayeeView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Vendor Index");

            input = new VendorPayeeInput(this, objectService, cacheService);
            AddInput(input);

            // Reset hands the template to the input, so it runs only after the input is assigned.
            Reset();
        }

        public override string Caption { get { return "VendorPayee"; } }

        protected override void Reset()
        {
            var template = templateService.GetTemplate(TemplateId.NewVendorPayee);
            input.SetVendorPayeeTemplate(template);
        }

        protected override async Task Lookup(string index)
        {
            // Anything that is not a positive integer is logged and ignored, and the existing
            // template is kept.
            if (!int.TryParse(index, out var vendorIndex) || vendorIndex <= 0)
            {
                Log($"Please enter a valid VendorIndex to copy from.");
                return;
            }

            var vendorPayee = await apiService.GetVendorPayee(vendorIndex);
            // The service result is cloned directly here, without the AsObjectLite conversion used
            // by the other views.
            var data = Clone(vendorPayee);
            var template = templateService.GetTemplate(TemplateId.NewVendorPayee, data);
            input.SetVendorPayeeTemplate(template);
        }

        protected override async Task Execute()
        {
            if (input.TryGetParameters(out var parameters))
            {
                var vendorPayee = new DataObjectLite[parameters.NumToCreate];
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
                for (var i = 0; i < vendorPayee.Length; i++)
                {
                    // With VendorPayeePerDay 4, records 0–3 share StartDate and records 4–7 fall
                    // on the following day.
                    var date = parameters.StartDate.AddDays(i / parameters.VendorPayeePerDay).ToString("yyyy-MM-dd");
                    vendorPayee[i] = Generate(parameters.VendorPayee, CreateFormatter(suffix.Increment(), date));
                }

                //新增 vendorPayee
                await apiService.Create<VendorPayeeCreateResponse>(
                    apiService.CreateGenericDataRequest("dataobject", vendorPayee, "NewVendorPayee", "NewVendorPayee"));

                Log($"Total {parameters.NumToCreate} NewVendorPayee(s) successfully created.");
            }
        }
    }
}
