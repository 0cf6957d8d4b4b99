/*
 * Reads a component's input description file from the model folder, turns its lines into
 * InputDescription records, and builds assignment strings of the form "|Name=value|…" that a later
 * step can parse back into a name-to-integer map. ReadComponentInputFile drives ReadFile,
 * SplitLine, PostProcessTokens and ParseLineType line by line, and ParseFile keeps one pending
 * attribute open until its closing brace. Configuration flags decide which records are kept and
 * whether any assignments are enumerated. A typical order is ReadComponentInputFile, then
 * ExtractEnumeratedInputs, then CreateDefaultInputAssignment or CreateAllInputAssignments, then
 * ParseInputAssignment on each result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model;

namespace Rentadex.BelriTia.TeklaStructures {
    public class ModelObjectFactory {
        public ModelObjectFactory() {}
    }

    public class InputDescription {
        public string Name;

        /// <summary>
        /// Integer, Double or String, set from the parameter line's fifth token; attribute inputs
        /// are always Integer.
        /// </summary>
        public InputDataType DataType;

        public bool HasOptions;

        /// <summary>
        /// Highest zero-based option index; starts at -1 and each following "value" line raises it
        /// by one, so three values give 2.
        /// </summary>
        public int MaxOption;

        /// <summary>
        /// Zero-based index of the option whose value line carries "1" as its third token; stays 0
        /// when none does.
        /// </summary>
        public int DefaultOption;
    }

    public class ComponentItemInputUtils {
        /// <summary>
        /// Keeps only inputs with HasOptions set, which ParseAttributeLine sets and
        /// ParseParameterLine clears, preserving their order.
        /// </summary>
        public static IList<InputDescription> ExtractEnumeratedInputs(IList<InputDescription> allInputs) {
            List<InputDescription> list = new List<InputDescription>();
            IEnumerator<InputDescription> enumerator = allInputs.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    InputDescription current = enumerator.Current;
                    if (current.HasOptions)
                    {
                        list.Add(current);
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns "|" followed by "Name=value|" per Integer or Double input, for example
        /// "|A=2|B=0|"; String inputs are left out. Returns an empty string when enumeration is
        /// off.
        /// </summary>
        public static string CreateDefaultInputAssignment(IList<InputDescription> enumInputs) {
            if (Configuration.Instance().EnumerateComponentInputs)
            {
                string text = "|";
                IEnumerator<InputDescription> enumerator = enumInputs.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        InputDescription current = enumerator.Current;
                        switch (current.DataType)
                        {
                            case InputDataType.Integer:
                                text = text + current.Name + "=" + current.DefaultOption + "|";
                                break;
                            case InputDataType.Double:
                                // Written as the integer 0, so ParseInputAssignment reads it back.
                                text = text + current.Name + "=0|";
                                break;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                return text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds a cartesian product of option indexes: each input multiplies the current list, so
        /// the result has (MaxOption+1) entries per expanded input, multiplied together. Example
        /// with limit 1, A MaxOption 1, B MaxOption 2: start ["|"], after A ["|A=0|","|A=1|"],
        /// after B ["|A=0|B=2|","|A=1|B=2|"]. An expanded input with MaxOption -1 adds nothing,
        /// leaving the list empty.
        /// </summary>
        public static IList<string> CreateAllInputAssignments(IList<InputDescription> enumInputs) {
            IList<string> list = new List<string>();
            if (Configuration.Instance().EnumerateComponentInputs)
            {
                // Only the first expandedInputs inputs are fanned out; later ones get a single
                // fixed value.
                int expandedInputs = System.Math.Min(Configuration.Instance().MaxComponentInputs, enumInputs.Count);
                list.Add("|");
                int inputNumber = 0;
                IEnumerator<InputDescription> enumerator = enumInputs.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        InputDescription current = enumerator.Current;
                        inputNumber++;
                        // A new list is built per input because the list being enumerated cannot
                        // be modified during enumeration.
                        IList<string> extended = new List<string>();
                        IEnumerator<string> enumerator2 = list.GetEnumerator();
                        try
                        {
                            while (enumerator2.MoveNext())
                            {
                                string assignment = enumerator2.Current;
                                // inputNumber counts inputs from 1, so with a limit of 2 the third and
                                // later inputs take the else branch.
                                if (inputNumber <= expandedInputs)
                                {
                                    for (int i = 0; i <= current.MaxOption; i++)
                                    {
                                        extended.Add(assignment + current.Name + "=" + i + "|");
                                    }
                                }
                                else
                                {
                                    // Inputs past the limit take their highest option, not
                                    // DefaultOption.
                                    extended.Add(assignment + current.Name + "=" + current.MaxOption + "|");
                                }
                            }
                        }
                        finally
                        {
                            if (enumerator2 != null)
                            {
                                enumerator2.Dispose();
                            }
                        }
                        list = extended;
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
            }
            else
            {
                // A single empty assignment lets callers still run their loop once when
                // enumeration is off.
                list.Add("");
            }
            return list;
        }

        /// <summary>
        /// Splits on "|" dropping empty pieces, then each piece on the first "=". For "|A=2|B=0|"
        /// the result is {A:2, B:0}; an empty string gives an empty map, and a repeated name keeps
        /// its last value.
        /// </summary>
        public static IDictionary<string, int> ParseInputAssignment(string inputAssignment) {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            string[] segments = inputAssignment.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < segments.Length; i++)
            {
                string[] nameAndValue = segments[i].Split("=".ToCharArray(), 2, StringSplitOptions.RemoveEmptyEntries);
                // Values must be integers; a segment like "B=0.5" throws FormatException here, as
                // does a segment without "=".
                dictionary[nameAndValue[0]] = int.Parse(nameAndValue[1]);
            }
            return dictionary;
        }

        public static IList<InputDescription> ReadComponentInputFile(ComponentItem componentItem) {
            // The file is looked up as CustomComponentDialogFiles/<component name>.inp under the
            // open model's folder.
            string folder = Path.Combine(new Model().GetInfo().ModelPath, "CustomComponentDialogFiles");
            string fileName = Path.Combine(folder, componentItem.Name + ".inp");
            IList<InputDescription> result;
            if (File.Exists(fileName))
            {
                result = ParseFile(fileName);
            }
            else
            {
                // A missing file is not an error; the component simply has no inputs.
                result = new List<InputDescription>();
            }
            return result;
        }

        /// <summary>
        /// Each line is classified and handled in order. An attribute line opens a pending
        /// description, following value lines count its options, and a closing "}" adds it when
        /// attribute enumeration is on. Parameter lines are added immediately when parameter
        /// enumeration is on. Example: an attribute with three value lines, the second marked "1",
        /// ends with MaxOption 2 and DefaultOption 1.
        /// </summary>
        private static IList<InputDescription> ParseFile(string filePath) {
            bool enumerateComponentAttributeInputs = Configuration.Instance().EnumerateComponentAttributeInputs;
            bool enumerateComponentParameterInputs = Configuration.Instance().EnumerateComponentParameterInputs;
            List<InputDescription> list = new List<InputDescription>();
            InputDescription inputDescription = null;
            IEnumerator<string> enumerator = ReadFile(filePath).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string[] tokens = SplitLine(enumerator.Current);
                    PostProcessTokens(tokens);
                    InputLineType inputLineType = ParseLineType(tokens);
                    switch (inputLineType)
                    {
                        case InputLineType.BlockEnd:
                            if (inputDescription != null)
                            {
                                if (enumerateComponentAttributeInputs)
                                {
                                    list.Add(inputDescription);
                                }
                                // Cleared even when not added, so later value lines cannot extend
                                // a finished attribute.
                                inputDescription = null;
                            }
                            break;
                        case InputLineType.Attribute:
                            inputDescription = ParseAttributeLine(tokens);
                            break;
                        case InputLineType.Parameter:
                            {
                                InputDescription parameter = ParseParameterLine(tokens);
                                if (enumerateComponentParameterInputs)
                                {
                                    list.Add(parameter);
                                }
                                // A parameter line also discards any attribute still pending.
                                inputDescription = null;
                                break;
                            }
                        case InputLineType.Option:
                            inputDescription.MaxOption++;
                            if (tokens[2] == "1")
                            {
                                inputDescription.DefaultOption = inputDescription.MaxOption;
                            }
                            break;
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return list;
        }

        /// <summary>
        /// Reads with ISO-8859-1 and trims each line; an empty file yields an empty list.
        /// </summary>
        private static IList<string> ReadFile(string filePath) {
            IList<string> list = new List<string>();
            StreamReader streamReader = new StreamReader(filePath, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            if (streamReader.EndOfStream != true)
            {
                do
                {
                    list.Add(streamReader.ReadLine().Trim());
                }
                while (!streamReader.EndOfStream);
            }
            streamReader.Close();
            return list;
        }

        /// <summary>
        /// Commas and parentheses all act as separators and empty pieces are dropped, so "value(x,
        /// 1)" becomes "value", "x" and " 1".
        /// </summary>
        private static string[] SplitLine(string line) {
            char[] separator = ",()".ToCharArray();
            return line.Split(separator, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Works in place: trims each token and strips at most one quote from each end, so " \"A\""
        /// becomes "A".
        /// </summary>
        private static void PostProcessTokens(string[] tokens) {
            for (int i = 0; i < tokens.Length; i++)
            {
                string text = tokens[i].Trim();
                if (text.StartsWith("\""))
                {
                    text = text.Substring(1);
                }
                if (text.EndsWith("\""))
                {
                    text = text.Substring(0, text.Length - 1);
                }
                tokens[i] = text;
            }
        }

        /// <summary>
        /// Only the first token decides the type, except for "attribute", which needs a fourth
        /// token of "label" or "option". Attribute lines with fewer tokens or another fourth token,
        /// and any unrecognised or empty line, count as Structural and are ignored by ParseFile.
        /// </summary>
        private static InputLineType ParseLineType(string[] tokens) {
            if (tokens.Length > 0)
            {
                if (tokens[0] == "{")
                {
                    return InputLineType.BlockBegin;
                }
                if (tokens[0] == "}")
                {
                    return InputLineType.BlockEnd;
                }
                if (tokens[0] == "parameter")
                {
                    return InputLineType.Parameter;
                }
                if (tokens[0] == "value")
                {
                    return InputLineType.Option;
                }
                if (tokens[0] == "attribute" && tokens.Length >= 4)
                {
                    if (tokens[3] == "label")
                    {
                        return (InputLineType.Label);
                    }
                    if (tokens[3] == "option")
                    {
                        return InputLineType.Attribute;
                    }
                }
            }
            return InputLineType.Structural;
        }

        /// <summary>
        /// Name is the third token and type the fifth; MaxOption -1 and HasOptions false mark it as
        /// having no enumerable options.
        /// </summary>
        private static InputDescription ParseParameterLine(string[] tokens) {
            InputDescription inputDescription = new InputDescription();
            inputDescription.Name = tokens[2];
            inputDescription.DataType = ParseDataType(tokens);
            inputDescription.HasOptions = false;
            inputDescription.MaxOption = -1;
            return inputDescription;
        }

        /// <summary>
        /// Name is the second token; MaxOption starts at -1 so the first value line brings it to
        /// index 0.
        /// </summary>
        private static InputDescription ParseAttributeLine(string[] tokens) {
            InputDescription inputDescription = new InputDescription();
            inputDescription.Name = tokens[1];
            inputDescription.DataType = InputDataType.Integer;
            inputDescription.HasOptions = true;
            inputDescription.MaxOption = -1;
            inputDescription.DefaultOption = 0;
            return inputDescription;
        }

        private static string ParseParameterName(string[] tokens) {
            return tokens[2];
        }

        private static string ParseAttributeName(string[] tokens) {
            return (tokens[1]);
        }

        /// <summary>
        /// "number" maps to Double and "text" to String; any other fifth token is treated as
        /// Integer.
        /// </summary>
        private static InputDataType ParseDataType(string[] tokens) {
            InputDataType result;
            if (tokens[4] == "number")
            {
                result = InputDataType.Double;
            }
            else if (tokens[4] == "text")
            {
                result = InputDataType.String;
            }
            else
            {
                result = InputDataType.Integer;
            }
            return result;
        }
    }
}
