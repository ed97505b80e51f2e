/*
 * Fetches matter details in batches of at most 15 IDs and keeps each detail's MattIndex value in a
 * static dictionary that every CacheService instance shares. CacheMatters fills that dictionary,
 * and Matters reads it back. Matters returns null until a non-empty call has stored a list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SampleApp.DTO;

namespace SampleApp.Services
{
    public class CacheService
    {
        private const int BatchSize = 15;

        private const string MattersKey = "Matters";

        private static ConcurrentDictionary<string, IList<string>> cache = new ConcurrentDictionary<string, IList<string>>();

        private readonly ApiService apiService;
        private readonly ILog logger;
        private readonly DataObjectService objectService;

        public IList<string> Matters => cache.TryGetValue(MattersKey, out var indexes) ? indexes : null;

        public CacheService(ApiService apiService, ILog logger)
        {
            this.apiService = apiService;
            this.logger = logger; 
            this.objectService = new DataObjectService();
        }
        
        public async Task CacheMatters(IList<DataObjectLite> matters)
        {
            // An empty input fetches nothing and leaves any list cached earlier in place.
            if (matters.Count > 0)
            {
                logger.Log("Resolving matters indexes...");

                var indexes = new List<string>(matters.Count);

                // For example, 32 matters give three requests: i=0 takes 15, i=15 takes 15, and
                // i=30 takes Math.Min(15, 2)=2.
                for (var i = 0; i < matters.Count; i += BatchSize)
                {
                    var details = await apiService.GetMattersByIDs(objectService.GetIds(matters, i, Math.Min(BatchSize, matters.Count - i)));

                    foreach (var detail in details)
                    {
                        // Get returns null when a detail has no MattIndex attribute, so the list
                        // can hold nulls.
                        indexes.Add(objectService.Get(detail.AsObjectLite(), "MattIndex"));
                    }

                }

                // The new list replaces the whole cached list. It is not merged with it.
                cache.AddOrUpdate(MattersKey, indexes, (key, value) => indexes);
            }

        }
    }
}
