/*
 * Keeps a document's extraction bodies keyed by body name, with a sorted set of configuration
 * names. ExtractionBodies builds a new list on each call, so changing that list leaves the table
 * untouched.
 */
using System;
using System.Collections.Generic;

namespace Rentadex.BelriTia.Revit
{
    public class CaxExtractionBodyTable
    {
        public CaxExtractionBodyTable()
        {
            this.configurations = new SortedSet<string>();
            this.bodies = new Dictionary<string, CaxExtractionBody>();
        }

        public ICollection<string> ConfigurationNames
        {
            get { return configurations; }
        }

        public ICollection<CaxExtractionBody> ExtractionBodies
        {
            get {
                List<CaxExtractionBody> list = new List<CaxExtractionBody>();
                list.AddRange(bodies.Values);

                GC.KeepAlive(this);
                return list;
            }
        }

        [System.Runtime.CompilerServices.IndexerName("ExtractionBody")]
        public CaxExtractionBody this[string extractionBodyName]
        {
            get
            {
                // Uses the dictionary indexer, so an unknown name throws KeyNotFoundException
                // instead of returning null.
                CaxExtractionBody value = bodies[extractionBodyName];
                GC.KeepAlive(this);
                return value;
            }
        }

        private CaxExtractionBody AddExtractionBody(string name, string shape)
        {
            CaxExtractionBody extractionBody = null;

            // Get-or-create: when a body with this name exists it is returned unchanged and the
            // shape argument is ignored.
            if (!bodies.TryGetValue(name, out extractionBody))
            {
                extractionBody = new CaxExtractionBody(name, shape);

                bodies[name] = extractionBody;
            }

            GC.KeepAlive(this);

            return extractionBody;
        }

        private ISet<string> configurations;
        private IDictionary<string, CaxExtractionBody> bodies;
    }
}
