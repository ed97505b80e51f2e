/*
 * Generates vouchers from a template and creates them in one generic "dataobject" request. The
 * constructor adds a VoucherInput and loads the default voucher template. Lookup swaps in data
 * from an existing voucher, fetched by its index. Execute builds NumToCreate copies, each with a
 * suffix step and a date grouped by VoucherPerDay, and takes the request's type names from the
 * first generated voucher.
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
    public class VoucherView : CaseBaseView
    {
        private VoucherInput input;

        public VoucherView(IRestClient client, AuthenticationService authService) : base(client, authService)
        {
            SetLookupName("Voucher Index");

            input = new VoucherInput(this, objectService, cacheService);
            AddInput(input);

            // Reset passes the template to the input, so it must come after the input is created.
            Reset();
        }

        public override string Caption { get { return "Voucher"; } }

        protected override void Reset()
        {
            var template = templateService.GetTemplate(TemplateId.Voucher);
            input.SetVoucherTemplate(template);
        }

        protected override async Task Lookup(string index)
        {
            // Only positive integers are accepted. "0", negative numbers and non-numeric text are
            // logged, and the method returns early.
            if (!int.TryParse(index, out var VchrIndex) || VchrIndex <= 0)
            {
                Log($"Please enter a valid Voucher Index to copy from.");
                return;
            }

            var voucher = await apiService.GetVoucher(VchrIndex);
            var data = Clone(voucher);
            var template = templateService.GetTemplate(TemplateId.Voucher, data);
            input.SetVoucherTemplate(template);
        }

        protected override async Task Execute()
        {
            if (input.TryGetParameters(out var parameters))
            {
                var vouchers = new DataObjectLite[parameters.NumToCreate];
                var suffix = new Suffix(parameters.SuffixStart, parameters.SuffixFormat);
                for (var i = 0; i < vouchers.Length; i++)
                {
                    // With VoucherPerDay 5, vouchers 0–4 use StartDate and vouchers 5–9 use the
                    // next day.
                    var date = parameters.StartDate.AddDays(i / parameters.VoucherPerDay).ToString("yyyy-MM-dd");
                    vouchers[i] = Generate(parameters.Voucher, CreateFormatter(suffix.Increment(), date));
                }

                //新增 vouchers
                await apiService.Create<VoucherCreateResponse>(
                    apiService.CreateGenericDataRequest("dataobject", vouchers, vouchers[0].SubclassId, vouchers[0].SubclassId));

                Log($"Total {parameters.NumToCreate} Voucher(s) successfully created.");
            }
        }
    }
}
