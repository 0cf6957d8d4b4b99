/*
 * Reads the plug-in settings once from the option group "iftekla" through Module1.GetOption and
 * keeps them in one shared instance, which callers read through read-only properties. InitInstance
 * builds that instance on first call. Instance returns it, or null before InitInstance and after
 * Teardown. The constructor fills every value from the options. The Overwrite methods then let
 * callers replace lists, flags and the limit while the instance is alive. Teardown drops the
 * instance, so the next InitInstance reads the options again.
 */
using System;
using System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures.Dialog;
using Tekla.Structures.Plugins;
using Tekla.Structures.Model.UI;

namespace Rentadex.BelriTia.TeklaStructures
{
    public partial class Configuration
    {
        /// <summary>
        /// The option group name passed to every Module1.GetOption call; InitInstance always sets
        /// it to "iftekla".
        /// </summary>
        private String configName = null;
        private List<String> readUserAttributes = null;
        private List<String> readReportAttributes = null;
        /// <summary>
        /// Command name to id. Because entries are stored through the indexer, a name that appears
        /// twice keeps the id of its last entry.
        /// </summary>
        private Dictionary<String, int> commandKeys = null;
        private String defaultMaterial = null;
        private bool enumCatalogModels = false;
        private bool enumSessionModels = false;
        private bool enumBreps = false;
        private bool enumCustomParts = false;
        private bool enumDetails = false;
        private bool enumConnections = false;
        private bool enumSeams = false;
        private bool enumComponentInputs = false;
        private bool enumComponentAttributeInputs = false;
        private bool enumComponentParameterInputs = false;
        /// <summary>
        /// Besides a missing option, a value that is not an integer, such as "12a", also leaves 0,
        /// because TryParse writes 0 when it fails.
        /// </summary>
        private int maxComponentInputs;

        /// <summary>
        /// Created by the first InitInstance and shared by every caller until Teardown clears it.
        /// </summary>
        private static Configuration instance = null;
        public static Configuration InitInstance()
        {
            if (instance == null)
            {
                instance = new Configuration("iftekla");
            }
            return instance;
        }
        /// <summary>
        /// Callers must handle null here: nothing is created before InitInstance, and nothing is
        /// left after Teardown.
        /// </summary>
        public static Configuration Instance()
        {
            return instance;
        }
        public static void Teardown()
        {
            instance = null;
        }
        /// <summary>
        /// The lists and the dictionary must exist before the Init methods run, because those
        /// methods add into them rather than assigning them.
        /// </summary>
        private Configuration(String _configName)
        {
            configName = _configName;
            readUserAttributes = new List<String>();
            readReportAttributes = new List<String>();
            commandKeys = new Dictionary<string, int>();
            InitCommandKeys();
            InitDefaultMaterial();
            InitReadUserAttributes();
            InitReadReportAttributes();
            InitEnumeratorSettings();
        }
        public IReadOnlyCollection<String> ReadUserAttributes
        {
            // AsReadOnly wraps the live list, so a view obtained earlier shows the entries of a
            // later OverwriteReadUserAttributes.
            get { return readUserAttributes.AsReadOnly(); }
        }
        public IReadOnlyCollection<String> ReadReportAttributes
        {
            get { return readReportAttributes.AsReadOnly(); }
        }
        public IReadOnlyDictionary<String, int> CommandKeys
        {
            // The dictionary itself is returned, typed as read-only; keys are only added while the
            // constructor runs.
            get { return commandKeys; }
        }
        public String DefaultMaterial
        {
            get { return defaultMaterial; }
        }
        public bool EnumerateCatalogModels
        {
            get { return enumCatalogModels; }
        }
        public bool EnumerateSessionModels
        {
            get { return enumSessionModels; }
        }
        public bool EnumerateBreps
        {
            get { return enumBreps; }
        }
        public bool EnumerateCustomParts
        {
            get { return enumCustomParts; }
        }
        public bool EnumerateDetails
        {
            get { return enumDetails; }
        }
        public bool EnumerateConnections
        {
            get { return enumConnections; }
        }
        public bool EnumerateSeams
        {
            get { return enumSeams; }
        }
        public bool EnumerateComponentInputs
        {
            get { return enumComponentInputs; }
        }
        public bool EnumerateComponentAttributeInputs
        {
            get { return enumComponentAttributeInputs; }
        }
        public bool EnumerateComponentParameterInputs
        {
            get { return enumComponentParameterInputs; }
        }
        public int MaxComponentInputs
        {
            get { return maxComponentInputs; }
        }
        /// <summary>
        /// Returns a copy of the previous entries, taken before Clear, so a caller can restore them
        /// later by passing the result back. A null argument throws in AddRange after the list has
        /// already been cleared, which leaves it empty.
        /// </summary>
        public IList<String> OverwriteReadUserAttributes(IList<String> readUserAttributes)
        {
            List<String> oldOverwritesAttributes = new List<String>();
            oldOverwritesAttributes.AddRange(this.readUserAttributes);
            this.readUserAttributes.Clear();
            this.readUserAttributes.AddRange(readUserAttributes);
            return oldOverwritesAttributes;
        }
        public IList<String> OverwriteReadReportAttributes(IList<String> readReportAttributes)
        {
            List<String> oldOverwritesAttributes = new List<String>();
            oldOverwritesAttributes.AddRange(this.readReportAttributes);
            this.readReportAttributes.Clear();
            this.readReportAttributes.AddRange(readReportAttributes);
            return oldOverwritesAttributes;
        }
        /// <summary>
        /// Sets the value that EnumerateCatalogModels returns.
        /// </summary>
        public void OverwriteEnumerateCatalogItems(bool value)
        {
            enumCatalogModels = value;
        }
        public void OverwriteEnumerateSessionItems(bool value)
        {
            enumSessionModels = value;
        }
        public void OverwriteEnumerateBreps(bool value)
        {
            enumBreps = value;
        }
        public void OverwriteEnumerateCustomParts(bool value)
        {
            enumCustomParts = value;
        }
        public void OverwriteEnumerateDetails(bool value)
        {
            enumDetails = value;
        }
        public void OverwriteEnumerateConnections(bool value)
        {
            enumConnections = value;
        }
        public void OverwriteEnumerateSeams(bool value)
        {
            enumSeams = value;
        }
        public void OverwriteEnumerateComponentInputs(bool value)
        {
            enumComponentInputs = value;
        }
        public void OverwriteEnumerateComponentAttributeInputs(bool value)
        {
            enumComponentAttributeInputs = value;
        }
        public void OverwriteEnumerateComponentParameterInputs(bool value)
        {
            enumComponentParameterInputs = value;
        }
        /// <summary>
        /// Stored without a range check; MaxComponentInputs returns exactly this value, including
        /// zero or a negative number.
        /// </summary>
        public void OverwriteMaxComponentInputs(int value)
        {
            maxComponentInputs = value;
        }
        /// <summary>
        /// Command names with their ids, from the option "CommandKeys" ("Name:Id;Name:Id").
        /// </summary>
        private void InitCommandKeys()
        {
            // Example: "Beam:12;Plate:7" gives commandKeys["Beam"] = 12 and commandKeys["Plate"] =
            // 7. An entry without ':' throws IndexOutOfRangeException on pair[1], and a
            // non-numeric id throws FormatException from int.Parse; either one aborts the
            // constructor.
            foreach (String entry in GetListOption("CommandKeys"))
            {
                String[] pair = entry.Split(':');
                commandKeys[pair[0]] = int.Parse(pair[1]);
            }
        }
        private void InitDefaultMaterial()
        {
            // Keeps whatever GetOption returns, null included.
            defaultMaterial = Module1.GetOption(configName, "DefaultMaterial");
        }
        private void InitReadUserAttributes()
        {
            readUserAttributes.AddRange(GetListOption("ReadUserAttributes"));
        }
        private void InitReadReportAttributes()
        {
            readReportAttributes.AddRange(GetListOption("ReadReportAttributes"));
        }
        /// <summary>
        /// Each switch is on only when its option says "true"; a missing MaxComponentInputs
        /// leaves the limit at 0.
        /// </summary>
        private void InitEnumeratorSettings()
        {
            enumCatalogModels = GetFlagOption("EnumerateCatalogModels");
            enumSessionModels = GetFlagOption("EnumerateSessionModels");
            enumBreps = GetFlagOption("EnumerateBreps");
            enumCustomParts = GetFlagOption("EnumerateCustomParts");
            enumDetails = GetFlagOption("EnumerateDetails");
            enumConnections = GetFlagOption("EnumerateConnections");
            enumSeams = GetFlagOption("EnumerateSeams");
            enumComponentInputs = GetFlagOption("EnumerateComponentInputs");
            enumComponentAttributeInputs = GetFlagOption("EnumerateComponentAttributeInputs");
            enumComponentParameterInputs = GetFlagOption("EnumerateComponentParameterInputs");
            int.TryParse(Module1.GetOption(configName, "MaxComponentInputs"), out maxComponentInputs);
        }
        private String[] GetListOption(String name)
        {
            // The ?? turns a missing option into an empty string, so Split yields no entries
            // instead of throwing.
            String value = Module1.GetOption(configName, name) ?? String.Empty;
            // Example: "a;;b;" gives ["a", "b"]. Entries are not trimmed, so " a" keeps its
            // leading space.
            return value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }
        private bool GetFlagOption(String name)
        {
            // The comparison ignores case, so "TRUE" and "True" switch the flag on, while "yes",
            // "1" or null leave it off.
            return String.Equals(Module1.GetOption(configName, name), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
