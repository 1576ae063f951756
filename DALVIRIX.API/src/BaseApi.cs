/*
 * Exposes REST calls as blocking methods for subclasses and adds a few typed lookups on top of
 * them. Each protected helper takes the client from DalvirixRestClient.GetInstance, starts the
 * matching async call inside Task.Run and waits on GetAwaiter().GetResult(), so an exception from
 * the call reaches the caller as itself rather than wrapped in an AggregateException. The public
 * lookups and PostGetKeyValues pass the returned JSON string to Json.NET to build model objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DALVIRIX.Common;
using DALVIRIX.Common.Model;
using DALVIRIX.Common.Tool;
using Newtonsoft.Json;

namespace DALVIRIX.API
{
    /// <summary>
    /// Base for API classes: each helper gets the shared DalvirixRestClient and blocks until the async
    /// call completes, so callers stay synchronous.
    /// </summary>
    public class BaseApi
    {
        protected string GetApiResult(ApiCollection apiCollection, params string[] parameters)
        {
            var restClient = DalvirixRestClient.GetInstance();
            // Task.Run moves the async call onto a thread-pool thread, so its continuations do not
            // need the caller's synchronization context while this thread waits for the result.
            return System.Threading.Tasks.Task.Run(async () => await restClient.InvokeGetApiAsync(apiCollection, parameters).ConfigureAwait(false))
            .ConfigureAwait(false) 
            .GetAwaiter()
            .GetResult();
        }

        /// <summary>
        /// Takes a URL rather than an ApiCollection entry and returns the body as a Stream, which
        /// the caller must dispose.
        /// </summary>
        protected Stream GetImageStreamResult(string url)
        {
            var restClient = DalvirixRestClient.GetInstance();
            return System.Threading.Tasks.Task.Run(async () => await restClient.GetImageStreamAsync(url) .ConfigureAwait(false))
            .ConfigureAwait(false) 
            .GetAwaiter()
            .GetResult();
        }

        /// <summary>
        /// The body object is handed unchanged to InvokePostApiAsync; parameters may be empty
        /// because it is a params array.
        /// </summary>
        protected string PostApiResult(ApiCollection apiCollection, object body, params string[] parameters)
        {
            var restClient = DalvirixRestClient.GetInstance();
            return System.Threading.Tasks.Task.Run(async () => await restClient.InvokePostApiAsync(apiCollection, body, parameters).ConfigureAwait(false))
            .ConfigureAwait(false)
            .GetAwaiter()
            .GetResult();
        }

        protected string PutApiResult(ApiCollection apiCollection, object body, params string[] parameters)
        {
            var restClient = DalvirixRestClient.GetInstance();
            return System.Threading.Tasks.Task.Run(async () => await restClient.InvokePutApiAsync(apiCollection, body, parameters).ConfigureAwait(false))
            .ConfigureAwait(false)
            .GetAwaiter()
            .GetResult();
        }

        protected string DeleteApiResult(ApiCollection apiCollection, params string[] parameters)
        {
            var restClient = DalvirixRestClient.GetInstance();
            return System.Threading.Tasks.Task.Run(async () => await restClient.InvokeDeleteApiAsync(apiCollection, parameters).ConfigureAwait(false))
            .ConfigureAwait(false)
            .GetAwaiter()
            .GetResult();
        }

        /// <summary>
        /// Same blocking pattern as GetApiResult, but it hands back the response Stream instead of
        /// text, so the caller owns and must dispose it.
        /// </summary>
        protected Stream GetApiResultWithStream(ApiCollection apiCollection, params string[] parameters)
        {
            var restClient = DalvirixRestClient.GetInstance();
            return System.Threading.Tasks.Task.Run(async () => await restClient.InvokeGetApiWithStreamAsync(apiCollection, parameters).ConfigureAwait(false))
            .ConfigureAwait(false) 
            .GetAwaiter()
            .GetResult();
        }

        /// <summary>
        /// Sends stream s as the request content and returns the response as text; the stream is
        /// passed through as given.
        /// </summary>
        protected string PostApiResultWithStream(ApiCollection apiCollection, Stream s, params string[] parameters)
        {
            var restClient = DalvirixRestClient.GetInstance();
            return System.Threading.Tasks.Task.Run(async () => await restClient.InvokePostApiWithStreamAsync(apiCollection, s, parameters).ConfigureAwait(false))
            .ConfigureAwait(false)
            .GetAwaiter()
            .GetResult();
        }

        #region DalvirixReferenceData API

        public List<DalvirixReferenceData> GetReferenceDataByName(string referenceDataName)
        {
            // The name is the only path parameter. A JSON null response gives null here rather
            // than an empty list.
            return JsonConvert.DeserializeObject<List<DalvirixReferenceData>>(GetApiResult(ApiCollection.GetReferenceDataByRefName, referenceDataName)); 
        }

        #endregion

        #region DalvirixConfiguration API

        public List<DalvirixConfiguration> GetDbConfigurations()
        {
            return JsonConvert.DeserializeObject<List<DalvirixConfiguration>>(GetApiResult(ApiCollection.GetDbConfigurations));
        }

        public DalvirixConfiguration GetDbConfiguration(string key)
        {
            // Returns a single configuration for the key; a JSON null response gives null.
            return JsonConvert.DeserializeObject<DalvirixConfiguration>(GetApiResult(ApiCollection.GetDbConfigurationByKey, key));
        }

        #endregion

        /// <summary>
        /// Posts the request, then orders the pairs by Value and optionally prepends an empty pair.
        /// Example: a response of ("2","B"), ("1","A") with needDefault true becomes (null,null),
        /// ("1","A"), ("2","B").
        /// </summary>
        protected List<KeyValue> PostGetKeyValues(ApiCollection apiCollection, object request, bool needDefault = true)
        {
            var resultList =
                JsonConvert.DeserializeObject<List<KeyValue>>(PostApiResult(apiCollection, request));
            // OrderBy is a stable sort, so entries with equal Values keep the order the server
            // sent.
            resultList = resultList.OrderBy(kv => kv.Value).ToList();
            if (needDefault)
            {
                // The (null, null) entry is always at index 0, ahead of the sorted values.
                resultList.Insert(0, new KeyValue(null, null));
            }
            return resultList;
        }
    }
}
