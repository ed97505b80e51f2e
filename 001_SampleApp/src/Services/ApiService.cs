/*
 * Wraps a RestSharp client so that REST API calls return typed response objects built from their
 * JSON replies. Every call goes through Execute, which re-authenticates and re-sends the request
 * while the server answers 401. ProcessResponse then logs the outcome and either deserializes the
 * body or falls back to a default object whose Success is false. Get and Create throw when Success
 * is false, so the business lookups only see successful responses. Each lookup builds a request
 * with query parameters, throws ApiException when the returned collection is empty, and otherwise
 * returns its first element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RestSharp;
using SampleApp.DTO;
using SampleApp.Services;

namespace SampleApp.Services
{
    public class ApiService
    {
        /// <summary>
        /// Newtonsoft accepts the unquoted property name, so deserializing this gives a T whose
        /// Success is false. Get and Create then throw for any transport failure, unexpected status
        /// or body that deserializes to null.
        /// </summary>
        private const string DefaultResponseContent = "{ Success: false }";

        private IRestClient client;
        private AuthenticationService authService;
        private ILog logger;

        public ApiService(IRestClient client, AuthenticationService authService, ILog logger)
        {
            this.client = client;
            this.authService = authService;
            this.logger = logger;
        }

        #region Base API

        /// <summary>
        /// Sends the request as a GET through Execute, so a 401 leads to re-authentication and a
        /// retry. Any response whose Success is false, including the default one, becomes an
        /// ApiException carrying that response's Message.
        /// </summary>
        public async Task<T> Get<T>(IRestRequest request) where T : ISuccess
        {
            var response = await Execute<T>(() => client.ExecuteGetAsync(request));

            if (!response.Success) 
                throw new ApiException(response.Message);

            return response;
        }

        /// <summary>
        /// Overload for requests without parameters: the path alone becomes the RestRequest
        /// resource, resolved by RestSharp against the client's base URL.
        /// </summary>
        public Task<T> Get<T>(string path) where T : ISuccess
        {
            var request = new RestRequest(path);
            return Get<T>(request);
        }

        /// <summary>
        /// Puts the rows into a new T's DataCollection and attaches that object as the JSON body.
        /// Nothing here sets the HTTP method; Create sends such a request with ExecutePostAsync.
        /// </summary>
        public IRestRequest CreateDataRequest<T>(string path, ICollection<DataObjectLite> collection) where T : IDataObjectModel, new()
        {
            T dataObject = new T();
            dataObject.DataCollection = new DataObjectLiteCollection();
            dataObject.DataCollection.Rows = collection;

            var request = new RestRequest(path);
            return request.AddJsonBody(dataObject);
        }

        /// <summary>
        /// Builds the same body shape as CreateDataRequest, but with the fixed
        /// GenericDataObjectCreateRequest type, which carries objectId and ProcessId alongside the
        /// rows.
        /// </summary>
        public IRestRequest CreateGenericDataRequest(string path, ICollection<DataObjectLite> collection, string objectId, string ProcessId)
        {
            GenericDataObjectCreateRequest dataObject = new GenericDataObjectCreateRequest();
            dataObject.DataCollection = new DataObjectLiteCollection();
            dataObject.DataCollection.Rows = collection;
            dataObject.ObjectId = objectId;
            dataObject.ProcessId = ProcessId;

            var request = new RestRequest(path);
            return request.AddJsonBody(dataObject);
        }

        /// <summary>
        /// Posts through Execute. On failure, the ApiDataException keeps the response's
        /// DataCollection, so the caller can inspect the rows the server returned with the error.
        /// </summary>
        public async Task<T> Create<T>(IRestRequest request) where T : ISuccessModel
        {
            var response = await Execute<T>(() => client.ExecutePostAsync(request));

            if (!response.Success)
                throw new ApiDataException(response.Message)
                {
                    DataCollection = response.DataCollection
                };

            return response;
        }

        #endregion

        #region Business methods: Client / Matter

        public async Task<ICollection<Matter>> GetMattersByClient(int clientIndex)
        {
            // The API takes its advanced filter as flattened query parameters. Predicate 0 reads
            // "Client IsEqualTo clientIndex", so a clientIndex of 42 sends
            // ...Predicates[0].Value=42.
            var request = new RestRequest("matter")
                .AddParameter("AdvancedFilter.Filter.Predicates[0].Attribute", "Client")
                .AddParameter("AdvancedFilter.Filter.Predicates[0].Operator", "IsEqualTo")
                .AddParameter("AdvancedFilter.Filter.Predicates[0].Value", clientIndex);

            var response = await Get<MatterGetResponse>(request);
            return response.Matters;
        }

        public async Task<ICollection<Matter>> GetMattersByIDs(Guid[] ids)
        {
            var request = new RestRequest("matter")
                .AddParameter("AdvancedFilter.Filter.Predicates[0].Attribute", "MatterID")
                .AddParameter("AdvancedFilter.Filter.Predicates[0].Operator", "IsIn");
            // Each id gets its own indexed Value entry, so ids {a, b} become Value[0]=a and
            // Value[1]=b. An empty array sends the IsIn predicate with no values at all.
            for (int i = 0; i < ids.Length; i++)
            {
                request.AddParameter(string.Format("AdvancedFilter.Filter.Predicates[0].Value[{0}]", i), ids[i]);
            }

            var response = await Get<MatterGetResponse>(request);
            return response.Matters;
        }

        public async Task<Matter> GetMatter(string number)
        {
            var request = new RestRequest("matter")
                .AddParameter("Number", number);
            
            var response = await Get<MatterGetResponse>(request);
            
            // An empty Matters list becomes an ApiException naming the number. When several
            // matters match, only the first is returned.
            if (response.Matters.Count == 0) 
                throw new ApiException("Matter(Number=" + number + ") cannot be found.");
            
            return response.Matters.First();
        }

        #endregion

        #region Business methods: Client

        /// <summary>
        /// The client lookups by number, index and Guid all follow one pattern: a single query
        /// parameter, an ApiException when Clients is empty, and the first client otherwise.
        /// </summary>
        public async Task<Client> GetClient(string number)
        {
            var request = new RestRequest("client")
                .AddParameter("Number", number);
            
            var response = await Get<ClientGetResponse>(request);
            
            if (response.Clients.Count == 0)
                throw new ApiException("Client(Number=" + number + ") cannot be found.");
            
            return response.Clients.First();
        }

        public async Task<Client> GetClient(int index)
        {
            var request = new RestRequest("client")
                .AddParameter("ClientIndex", index);
            
            var response = await Get<ClientGetResponse>(request);
            
            if (response.Clients.Count == 0)
                throw new ApiException(string.Format("Client(ClientIndex={0}) cannot be found.", index));
            
            return response.Clients.First();
        }

        public async Task<Client> GetClient(Guid itemId)
        {
            var request = new RestRequest("client")
                .AddParameter("ClientId", itemId);

            var response = await Get<ClientGetResponse>(request);

            if (response.Clients.Count == 0)
                throw new ApiException(string.Format("Client(ClientId={0}) cannot be found.", itemId));

            return response.Clients.First();

        }

        #endregion

        #region Business methods: Entity

        public async Task<Entity> GetEntity(int index)
        {
            var request = new RestRequest("entity/all")
                .AddParameter("EntityIndex", index);
            
            var response = await Get<EntityGetResponse>(request);

            // Organizations are checked before Persons, so when both lists are non-empty the
            // organization is returned. The entity counts as missing only when both lists are
            // empty.
            if (response.Organizations.Any())
                return response.Organizations.First();

            if (response.Persons.Any())
                return response.Persons.First();

            throw new ApiException(string.Format("Entity(EntIndex={0}) cannot be found.", index));
        }

        public async Task<Entity> GetEntity(Guid itemId)
        {
            var request = new RestRequest("entity/all")
                .AddParameter("EntityId", itemId);

            var response = await Get<EntityGetResponse>(request);

            if (response.Organizations.Any())
                return response.Organizations.First();

            if (response.Persons.Any())
                return response.Persons.First();

            throw new ApiException(string.Format("Entity(EntityId={0}) cannot be found.", itemId));
        }

        /// <summary>
        /// Uses the person-only endpoint, so only the Persons list is checked.
        /// </summary>
        public async Task<Entity> GetEntityPerson(int index)
        {
            var request = new RestRequest("entity/person")
                .AddParameter("EntityIndex", index);
            
            var response = await Get<EntityGetResponse>(request);
            
            if (response.Persons.Count == 0)
                throw new ApiException(string.Format("Person(EntIndex={0}) cannot be found.", index));
            
            return response.Persons.First();
        }

        public async Task<Entity> GetEntityPerson(Guid itemId)
        {
            var request = new RestRequest("entity/person")
                .AddParameter("EntityId", itemId);

            var response = await Get<EntityGetResponse>(request);

            if (response.Persons.Count == 0)
                throw new ApiException(string.Format("Person(EntityId={0}) cannot be found.", itemId));

            return response.Persons.First();

        }

        /// <summary>
        /// Organization counterpart of GetEntityPerson, checking only Organizations.
        /// </summary>
        public async Task<Entity> GetEntityOrg(int index)
        {
            var request = new RestRequest("entity/organization")
                .AddParameter("EntityIndex", index);
            
            var response = await Get<EntityGetResponse>(request);
            
            if (response.Organizations.Count == 0) 
                throw new ApiException(string.Format("Organization(EntIndex={0}) cannot be found.", index));
            
            return response.Organizations.First();
        }
        #endregion

        #region Business methods: Timekeeper

        /// <summary>
        /// Timekeeper lookup by number, with the same empty-list check and first-match rule as the
        /// client lookups.
        /// </summary>
        public async Task<Timekeeper> GetTimekeeper(string number)
        {
            var request = new RestRequest("timekeeper")
                .AddParameter("Number", number);
            
            var response = await Get<TimekeeperGetResponse>(request);
            
            if (response.Timekeepers.Count == 0) 
                throw new ApiException("Timekeeper(Number=" + number + ") cannot be found.");
            
            return response.Timekeepers.First();
        }
        #endregion

        #region Business methods: TimeCard / TimeCardPending

        /// <summary>
        /// Posted time card looked up by TimeIndex on the time/posted resource.
        /// </summary>
        public async Task<Timecard> GetTimecard(int index)
        {
            var request = new RestRequest("time/posted")
                .AddParameter("TimeIndex", index);
            
            var response = await Get<TimecardGetResponse>(request);
            if (response.Timecards.Count == 0)
                throw new ApiException(string.Format("TimeCard(TimeIndex={0}) cannot be found.", index));
            
            return response.Timecards.First();
        }
        #endregion

        #region Business methods: Voucher / ChargeCard / VendorPayee

        public async Task<DataObjectLite> GetVoucher(int index)
        {
            // ObjectId and ProcessId are written into the resource as a query string, and Key is
            // added as a further query parameter. For example, index 7 requests
            // dataobject?ObjectId=Voucher&ProcessId=Voucher&Key=7.
            var request = new RestRequest("dataobject?ObjectId=Voucher&ProcessId=Voucher")
                .AddParameter("Key", index);
            
            var response = await Get<VoucherGetResponse>(request);
            
            // The data object endpoint returns its rows in DataCollection.Rows; no rows means
            // nothing matched the key.
            if (response.DataCollection.Rows.Count == 0)
                throw new ApiException(string.Format("Voucher(Voucher={0}) cannot be found.", index));
            
            return response.DataCollection.Rows.First();
        }

        /// <summary>
        /// Same data object pattern as GetVoucher, with the ChrgCard object and the ChrgCardUpdate
        /// process.
        /// </summary>
        public async Task<DataObjectLite> GetChargecard(int index)
        {
            var request = new RestRequest("dataobject?ObjectId=ChrgCard&ProcessId=ChrgCardUpdate")
                .AddParameter("Key", index);
            
            var response = await Get<ChargeCardGetResponse>(request);
            
            if (response.DataCollection.Rows.Count == 0)
                throw new ApiException(string.Format("ChargeCard(ChargeCard={0}) cannot be found.", index));
            
            return response.DataCollection.Rows.First();
        }

        /// <summary>
        /// Same data object pattern, with NewVendorPayee as both the object and the process.
        /// </summary>
        public async Task<DataObjectLite> GetVendorPayee(int index)
        {
            var request = new RestRequest("dataobject?ObjectId=NewVendorPayee&ProcessId=NewVendorPayee")
                .AddParameter("Key", index);
            
            var response = await Get<VendorPayeeGetResponse>(request);
            
            if (response.DataCollection.Rows.Count == 0)
                throw new ApiException(string.Format("NewVendorPayee(NewVendorPayee={0}) cannot be found.", index));
            
            return response.DataCollection.Rows.First();
        }
        #endregion

        #region Business methods: DirectCheck / Payee

        /// <summary>
        /// Same data object pattern, with the CkDirect object and the DirectCk process.
        /// </summary>
        public async Task<DataObjectLite> GetDirectCheck(int index)
        {
            var request = new RestRequest("dataobject?ObjectId=CkDirect&ProcessId=DirectCk")
                .AddParameter("Key", index);
            
            var response = await Get<DirectCheckGetResponse>(request);
            
            if (response.DataCollection.Rows.Count == 0)
                throw new ApiException(string.Format("NewDirectCheck(DirectCheck={0}) cannot be found.", index));
            
            return response.DataCollection.Rows.First();
        }

        /// <summary>
        /// Same data object pattern, with the Payee object and the PayeeMnt process.
        /// </summary>
        public async Task<DataObjectLite> GetPayee(int index)
        {
            var request = new RestRequest("dataobject?ObjectId=Payee&ProcessId=PayeeMnt")
                .AddParameter("Key", index);
            
            var response = await Get<PayeeGetResponse>(request);
            
            if (response.DataCollection.Rows.Count == 0)
                throw new ApiException(string.Format("Payee(Payee={0}) cannot be found.", index));
            
            return response.DataCollection.Rows.First();
        }
        #endregion

        #region Business methods: ChargeCardPending

        public async Task<DataObjectLite> GetChargecardPending(int index)
        {
            var request = new RestRequest("dataobject?ObjectId=ChrgCardPending&ProcessId=ChrgCardPending")
                .AddParameter("Key", index);
            
            // Reuses ChargeCardGetResponse, the response type of GetChargecard; only
            // DataCollection.Rows is read from it.
            var response = await Get<ChargeCardGetResponse>(request);
            
            if (response.DataCollection.Rows.Count == 0)
                throw new ApiException(string.Format("ChargeCardPending(ChargeCardPending={0}) cannot be found.", index));
            
            return response.DataCollection.Rows.First();
        }
        #endregion

        /// <summary>
        /// Pending time card looked up by TimePendIndex on time/pending. It follows the posted time
        /// card pattern but uses its own response and item types.
        /// </summary>
        public async Task<TimecardPending> GetTimecardPending(int index)
        {
            var request = new RestRequest("time/pending")
                .AddParameter("TimePendIndex", index);
            
            var response = await Get<TimecardPendingGetResponse>(request);
            
            if (response.Timecards.Count == 0)
                throw new ApiException(string.Format("TimeCardPending(TimePendIndex={0}) cannot be found.", index));
            
            return response.Timecards.First();
        }

        #region CostCard / CostCardPending

        /// <summary>
        /// Posted cost card looked up by CostIndex on cost/posted.
        /// </summary>
        public async Task<CostCard> GetCostcard(int index)
        {
            var request = new RestRequest("cost/posted")
                .AddParameter("CostIndex", index);
            
            var response = await Get<CostCardGetResponse>(request);
            
            if (response.CostCards.Count == 0)
                throw new ApiException(string.Format("CostCard(CostIndex={0}) cannot be found.", index));
            
            return response.CostCards.First();
        }

        /// <summary>
        /// Pending cost card looked up by CostPendIndex on cost/pending.
        /// </summary>
        public async Task<CostCardPending> GetCostcardPending(int index)
        {
            var request = new RestRequest("cost/pending")
                .AddParameter("CostPendIndex", index);
            
            var response = await Get<CostCardPendingGetResponse>(request);
            
            if (response.CostCards.Count == 0)
                throw new ApiException(string.Format("CostCard(CostPendIndex={0}) cannot be found.", index));
            
            return response.CostCards.First();
        }
        #endregion

        /// <summary>
        /// The request is wrapped in a factory so it can be sent again; each retry therefore uses
        /// whatever authenticator Authenticate has just installed on the client. The loop stops
        /// once a response is not 401 or Authenticate returns false. That happens, for example, in
        /// CIAM mode while the current token has not yet expired, or when the Windows credential
        /// dialog is cancelled.
        /// </summary>
        private async Task<T> Execute<T>(Func<Task<IRestResponse>> func) where T : ISuccess
        {
            var response = await func();
            // A 401 still present when the loop ends goes on to ProcessResponse like any other
            // unexpected status.
            while (response.StatusCode == HttpStatusCode.Unauthorized && await authService.Authenticate()) {
                response = await func();
            }

            return ProcessResponse<T>(response);
        }

        private T ProcessResponse<T>(IRestResponse response) where T : ISuccess
        {
            // Transport failures such as timeouts or connection errors never reach the status
            // checks. They are logged with method, resource and status, then mapped to the default
            // failed response.
            if (response.ResponseStatus != ResponseStatus.Completed)
            {
                logger.Log(String.Format("[{0}] {1}: {2})", response.Request.Method, response.Request.Resource, response.ResponseStatus));
                logger.Log(response.ErrorMessage);
                return CreateDefaultResponse<T>();
            }

            // Logged for every completed request, successful or not, for example "[GET] matter:
            // 200 (OK)".
            logger.Log(String.Format("[{0}] {1}: {2} ({3})", response.Request.Method, response.Request.Resource, (int)response.StatusCode, response.StatusDescription));
            Log3EMessage(response);

            // Bodies of 400 and 404 responses are deserialized too, so an error message sent by
            // the API can become the exception text. A body that deserializes to null still falls
            // back to the default.
            if (response.IsSuccessful
                || response.StatusCode == HttpStatusCode.BadRequest
                || response.StatusCode == HttpStatusCode.NotFound)
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(response.Content) ?? CreateDefaultResponse<T>();

            // Any other status, such as 500 or a 401 left over after authentication gave up, has
            // its raw body logged and yields the default failed response.
            logger.Log(response.Content);
            return CreateDefaultResponse<T>();
        }

        /// <summary>
        /// Deserialized fresh on each call, so callers never share one default instance.
        /// </summary>
        private T CreateDefaultResponse<T>() where T : ISuccess
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(DefaultResponseContent);
        }

        private void Log3EMessage(IRestResponse response)
        {
            foreach (var header in response.Headers)
            {
                // The header name is compared case-sensitively, and only the first match is
                // logged, with its value URL-decoded. Responses without this header add nothing to
                // the log.
                if (header.Name == "X-3E-Message")
                {
                    logger.Log("X-3E-Message: " + Uri.UnescapeDataString(header.Value.ToString()));
                    break;
                }
            }
        }
    }
}
