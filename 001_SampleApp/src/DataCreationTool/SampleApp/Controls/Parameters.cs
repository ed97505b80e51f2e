/*
 * Plain field bags passed from the input controls to the views. CaseParameters holds the options
 * that CaseInput.Fill sets for every input; each subclass adds the parsed template records, the
 * generate flags and the per-day or per-client counts that one view needs.
 */
using System;
using System.Collections.Generic;
using SampleApp.DTO;

namespace SampleApp.Controls
{
    public class CaseParameters
    {
        /// <summary>
        /// At least 1, since the input's numeric box has a minimum of 1.
        /// </summary>
        public int NumToCreate;
        /// <summary>
        /// Zero or more; the first generated record gets this number, formatted with SuffixFormat.
        /// </summary>
        public int SuffixStart;
        public string SuffixFormat;
        /// <summary>
        /// Date only, with no time part; it is today when the input has no date picker.
        /// </summary>
        public DateTime StartDate;
    }

    public class MatterParameters : CaseParameters
    {
        public DataObjectLite Matter, Client, Entity;
        public bool GenerateClient, GenerateEntity;
        public int MattersPerClient;
    }

    public class ClientParameters : CaseParameters
    {
        public DataObjectLite Client, Entity;
        public bool GenerateEntity, GenerateMatters;
        public DataObjectLite[] Matters;
    }

    public class TimekeeperParameters : CaseParameters
    {
        public DataObjectLite Timekeeper, Person;
        public bool GeneratePerson;
    }

    public class TimecardParameters : CaseParameters
    {
        public DataObjectLite Timecard;
        public int TimecardsPerDay;
        public IList<string> Matters;
    }

    public class TimecardPendingParameters : CaseParameters
    {
        public DataObjectLite TimecardPending;
        public int TimecardsPerDay;
        public IList<string> Matters;
    }

    public class ChargeCardPendingParameters : CaseParameters
    {
        public DataObjectLite ChargeCardPending;
        public int ChargeCardPerDay;
        public IList<string> Matters;
    }

    public class VoucherParameters : CaseParameters
    {
        public DataObjectLite Voucher;
        public int VoucherPerDay;
    }

    public class VendorPayeeParameters : CaseParameters
    {
        public DataObjectLite VendorPayee;
        public int VendorPayeePerDay;
    }

    public class DirectCheckParameters : CaseParameters
    {
        public DataObjectLite DirectCheck;
        public int DirectCheckPerDay;
    }

    public class PayeeParameters : CaseParameters
    {
        public DataObjectLite Payee;
        public int PayeePerDay;
    }
}
