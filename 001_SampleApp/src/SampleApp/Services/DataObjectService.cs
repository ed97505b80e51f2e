/*
 * Reads data objects from JSON and builds new objects from existing ones through Transform.
 * Transform copies SubclassId and walks attributes and child collections recursively, letting a
 * callback map each attribute or drop it by returning null. The model, clone and generate
 * operations are such callbacks. Other methods find nested rows by a '/'-separated path of
 * collection IDs and read or write single attribute values, creating missing attributes on write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SampleApp.DTO;

namespace SampleApp.Services
{
    public class DataObjectService
    {
        /// <summary>
        /// Compared case-insensitively. ModelFrom and Clone both leave these attributes out of the
        /// copy.
        /// </summary>
        private static HashSet<string> NxItemAttributes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ItemID",
            "ArchetypeCode",
            "CurrProcItemID",
            "LastProcItemID",
            "OrigProcItemID",
            "HasAttachments",           
            "TimeStamp"
        };

        public DataObjectLite Parse(string model)
        {
            return JsonConvert.DeserializeObject<DataObjectLite>(model);
        }

        public DataObjectLite[] ParseMany(string model)
        {
            return JsonConvert.DeserializeObject<DataObjectLite[]>(model);
        }

        public DataObjectLite ModelFrom(DataObjectLite source)
        {
            return Transform(source, (id, attr) =>
            {
                // Attributes with a positive AccessType are also dropped. Kept attributes carry
                // only Value, with null turned into an empty string, so AliasValue is not copied.
                if (attr.AccessType > 0 || NxItemAttributes.Contains(id))
                    return null;

                return new Attribute { Value = attr.Value ?? string.Empty };
            });
        }

        public DataObjectLite Clone(DataObjectLite source)
        {
            return Transform(source, (id, attr) =>
            {
                // Unlike ModelFrom, AccessType is ignored here, and any attribute ID containing a
                // dot is dropped.
                if (NxItemAttributes.Contains(id) || id.Contains('.'))
                    return null;

                return new Attribute { Value = attr.Value ?? string.Empty };
            });
        }

        /// <summary>
        /// For example, the path "A/B" returns the rows of collection B inside each row of the
        /// source's collection A. A segment that matches nothing contributes no rows, so the list
        /// can be empty.
        /// </summary>
        public IList<DataObjectLite> Select(DataObjectLite source, string path)
        {
            var found = new List<DataObjectLite>();

            Select(source, path, found);

            return found;
        }

        public DataObjectLite Generate(DataObjectLite model, Func<string,string> format)
        {
            return Transform(model, (id, attr) =>
            {
                // Every attribute is kept, and Value and AliasValue are each passed through format
                // separately. A null value stays null and is never passed to format.
                var cloned = new Attribute();

                if (attr.Value != null)
                    cloned.Value = format(attr.Value);

                if (attr.AliasValue != null)
                    cloned.AliasValue = format(attr.AliasValue);

                return cloned;
            });
        }

        public Guid GetId(DataObjectLite model)
        {
            return Guid.Parse(model.Id);
        }

        /// <summary>
        /// For example, index 30 and count 2 give the IDs of data[30] and data[31]. index+count
        /// must stay within data. Guid.Parse throws FormatException on an ID that is not a GUID.
        /// </summary>
        public Guid[] GetIds(IList<DataObjectLite> data, int index, int count)
        {
            var ids = new Guid[count];

            for (var i = 0; i < ids.Length; i++)
            {
                ids[i] = GetId(data[index + i]);
            }

            return ids;
        }

        public string Get(DataObjectLite model, string attributeId, string defaultValue = null)
        {
            Attribute attr;

            // Returns null for a present attribute whose Value is null, even when a defaultValue
            // is given.
            return model.Attributes.TryGetValue(attributeId, out attr) ? attr.Value : defaultValue;
        }

        public int GetInt32(DataObjectLite model, string attributeId)
        {
            // int.Parse throws when the attribute is missing, because Get then returns null, and
            // also when the value is not numeric.
            return int.Parse(Get(model, attributeId));
        }

        public void Append(DataObjectLite model, string attributeId, string value)
        {
            var attribute = EnsureAttribute(model, attributeId);

            // For example, appending "b" to "a" gives "a b". Appending to a missing or empty value
            // just sets it.
            attribute.Value = string.IsNullOrEmpty(attribute.Value) ? value : attribute.Value + " " + value;
        }

        public void Remove(DataObjectLite model, params string[] attributes)
        {
            foreach (var attribute in attributes)
                model.Attributes.Remove(attribute);
        }

        public void Set(DataObjectLite model, string attributeId, string value)
        {
            EnsureAttribute(model, attributeId).Value = value;
        }

        public DataObjectLite Transform(DataObjectLite source, Func<string, Attribute, Attribute> map)
        {
            // The new attribute dictionary uses the default ordinal, case-sensitive key comparer.
            var target = new DataObjectLite { SubclassId = source.SubclassId, Attributes = new Dictionary<string, Attribute>() };

            if (source.Attributes != null)
            {
                foreach (var pair in source.Attributes)
                {
                    var attribute = map(pair.Key, pair.Value);

                    if (attribute != null)
                    {
                        target.Attributes.Add(pair.Key, attribute);
                    }
                }
            }

            target.ChildObjects = new List<DataObjectLiteCollection>();

            foreach (var child in GetChildObjects(source))
            {
                var childTarget = Transform(child, map);

                // A child collection whose rows come out empty is left out of the copy.
                if (childTarget != null && childTarget.Rows.Any())
                {
                    target.ChildObjects.Add(childTarget);
                }
            }

            return target;
        }

        public DataObjectLiteCollection Transform(DataObjectLiteCollection source, Func<string, Attribute, Attribute> map)
        {
            var target = new DataObjectLiteCollection { Id = source.Id, ObjectId = source.ObjectId, Rows = new List<DataObjectLite>() };

            foreach (var model in source.Rows)
            {
                target.Rows.Add(Transform(model, map));
            }

            return target;
        }

        private IEnumerable<DataObjectLiteCollection> GetChildObjects(DataObjectLite source)
        {
            // A null ChildObjects yields an empty sequence, so Transform can still iterate.
            if (source.ChildObjects == null)
                return Enumerable.Empty<DataObjectLiteCollection>();

            // Ignore entity's uses
            if (source.SubclassId.StartsWith("Entity", StringComparison.OrdinalIgnoreCase))
                return source.ChildObjects.Where(ch => !string.Equals("EntityUse", ch.Id, StringComparison.OrdinalIgnoreCase));

            return source.ChildObjects;
        }

        private void Select(DataObjectLite source, string path, IList<DataObjectLite> found)
        {
            var index = path.IndexOf('/');

            if (index >= 0)
            {
                var id = path.Substring(0, index);
                var next = path.Substring(index + 1);

                // The first segment picks the collection, and the rest of the path is applied to
                // each of its rows recursively.
                ForEach(source.ChildObjects, id, item => { Select(item, next, found); });
            }
            else
            {
                
                ForEach(source.ChildObjects, path, item => found.Add(item));
            }
        }

        private void ForEach(ICollection<DataObjectLiteCollection> collections, string id, Action<DataObjectLite> action)
        {
            // Only the first collection whose ID matches case-insensitively is used. A null
            // collections value matches nothing.
            var collection = collections?.FirstOrDefault(ch => string.Equals(ch.Id, id, StringComparison.OrdinalIgnoreCase));

            if (collection != null)
            {
                foreach (var obj in collection.Rows)
                {
                    action(obj);
                }
            }
        }

        private Attribute EnsureAttribute(DataObjectLite model, string attributeId)
        {
            // model.Attributes must not be null here.
            if (!model.Attributes.TryGetValue(attributeId, out var attribute))
            {
                attribute = new Attribute();

                model.Attributes.Add(attributeId, attribute);
            }

            return attribute;
        }

    }
}
