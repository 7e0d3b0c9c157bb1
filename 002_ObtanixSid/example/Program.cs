/*
 * Loads the SID file named by the single command-line argument into a SidDocument and writes a
 * plain-text report of its contents to standard output. Main checks the argument count and opens
 * the document in a using block so it is disposed after Dump. It turns a FormatException into exit
 * code 2, while bad usage returns 1 and success returns 0. Dump prints header values, then walks
 * each descriptor dictionary in key order through Sorted, handing parameters to PrintParameter and
 * functions to PrintFunction. Data types are described throughout by TypeText, which calls itself
 * for array element types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Obtanix.Sid;
using Obtanix.Sid.Descriptors;

namespace Obtanix.Sid.Example
{
    /// <summary>
    /// Opens the SID file (plain or gzip) named on the command line and prints what it holds.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Only FormatException is caught. Any other exception raised while opening or dumping
        /// leaves Main unhandled.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: SidDump <file.sid | file.sid.gz>");
                return 1;
            }
            try
            {
                // The using block disposes the document even when Dump throws, and this happens
                // before the catch below runs.
                using (SidDocument document = new SidDocument(args[0]))
                {
                    Dump(document);
                }
                return 0;
            }
            catch (FormatException e)
            {
                // The inner exception's message is appended after a space when there is one; for
                // example, outer message "X" and inner message "Y" print as "X Y". A cause wrapped
                // inside the FormatException is therefore still shown.
                Console.Error.WriteLine(e.Message + (e.InnerException != null ? " " + e.InnerException.Message : string.Empty));
                return 2;
            }
        }

        private static void Dump(SidDocument document)
        {
            // The identifier is printed both in its normal form and in its AsFilename form.
            Console.WriteLine("Identifier:      {0} (file name {1})", document.Identifier, document.Identifier.AsFilename);
            Console.WriteLine("Description:     {0}", document.ApplicationDescription);
            Console.WriteLine("Specification:   {0}", document.Specification);
            Console.WriteLine("Schema:          {0}", document.SidSchema);
            Console.WriteLine("Identifier addr: {0}", document.IdentifierAddress);
            Console.WriteLine("Handle size:     {0}, most significant byte first: {1}", document.HandleSize, document.IsMostSignificantByteFirst);

            Console.WriteLine();
            Console.WriteLine("Data items:");
            // Sorted orders the entries by key text, so the report lists them in the same sequence
            // on every run regardless of dictionary order.
            foreach (ParameterDescriptor parameter in Sorted(document.ParameterDescriptors))
                PrintParameter(parameter);

            Console.WriteLine("Arrays:");
            foreach (ParameterDescriptor array in Sorted(document.ArrayDescriptors))
                PrintParameter(array);

            Console.WriteLine("Lookup tables:");
            foreach (LookupTableDescriptor table in Sorted(document.LookupTableDescriptors))
            {
                List<string> indexes = new List<string>();
                // Position i pairs the i-th index array with the i-th input parameter name. The
                // loop assumes both lists hold at least IndexCount entries.
                for (int i = 0; i < table.IndexCount; i++)
                    indexes.Add(table.IndexArrayDescriptors[i].Name + " <- " + table.InputParameterNames[i]);
                // With two indexes the result reads like "a <- x, b <- y" after the output array's
                // name.
                Console.WriteLine("  {0}: output {1}, index {2}", table.Name, table.OutputArrayDescriptor.Name, string.Join(", ", indexes));
            }

            Console.WriteLine("Constants:");
            // Each constant line shows the value, its units, a type description from TypeText and
            // the description text.
            foreach (ConstantDescriptor constant in Sorted(document.ConstantDescriptors))
                Console.WriteLine("  {0} = {1} {2} [{3}] {4}", constant.Name, constant.Value, constant.Units, TypeText(constant.DataTypeDescriptor), constant.Description);

            Console.WriteLine("Functions:");
            foreach (IFunctionDescriptor function in Sorted(document.FunctionDescriptors))
                PrintFunction(function);

            Console.WriteLine("Event status tables:");
            foreach (EventStatusDescriptor eventStatus in Sorted(document.EventStatusDescriptors))
            {
                // The three communication-property groups print side by side: handles, state and
                // command.
                Console.WriteLine("  {0}: handles {1} / state {2} / command {3}, command \"{4}\"", eventStatus.Name, eventStatus.CommunicationProperties,
                    eventStatus.StateCommunicationProperties, eventStatus.CommandCommunicationProperties, eventStatus.CommandName);
                foreach (EventStatusDescriptor.AttributeDescriptor attribute in eventStatus.Attributes)
                    Console.WriteLine("    attribute {0} [{1}]{2}", attribute.Name, TypeText(attribute.DataTypeDescriptor), attribute.IsConstant ? " constant" : string.Empty);
                // The constants of each event are joined with " | ".
                foreach (EventStatusDescriptor.EventDescriptor eventDescriptor in eventStatus.Events)
                    Console.WriteLine("    event {0}: {1}", eventDescriptor.Identifier, string.Join(" | ", eventDescriptor.Constants));
            }

            Console.WriteLine("Logic managers:");
            foreach (LogicManagerDescriptor logicManager in Sorted(document.LogicManagerDescriptors))
                Console.WriteLine("  {0}, settings from default values: {1}", logicManager.Name, logicManager.AllowSettingsCreationFromDefaultValues);

            Console.WriteLine("Security:");
            // The else belongs to this if, because the foreach is its whole body. A non-Servlink
            // descriptor is therefore named by type only when SupportsSecurity is true.
            if (document.SecurityDescriptor is ServlinkMsgSecurityDescriptor)
                foreach (SecurityLevelDescriptor level in ((ServlinkMsgSecurityDescriptor)document.SecurityDescriptor).SecurityLevelDescriptors)
                    Console.WriteLine("  level {0}: {1}", level.Number, level.Name);
            else if (document.SupportsSecurity)
                Console.WriteLine("  {0}", document.SecurityDescriptor.GetType().Name);
            // Command security levels are printed whenever the list is non-null, whichever
            // security descriptor is present.
            if (document.CommandSecurityLevelDescriptors != null)
                foreach (CommandSecurityLevelDescriptor command in document.CommandSecurityLevelDescriptors)
                    Console.WriteLine("  command {0}: level {1}", command.Name, command.Level);

            Console.WriteLine("Groups:");
            foreach (GroupDescriptor group in Sorted(document.GroupDescriptors))
                Console.WriteLine("  {0} ({1}): {2}", group.Name, group.Type, string.Join(", ", group.ParameterNames));

            // Function names that are null format as empty text, because string.Format writes null
            // arguments as empty.
            Console.WriteLine("Settings policies: group combinations {0}, partial {1}, strict conversion {2}, from default values {3}, pre-load {4}, post-load {5}",
                document.AllowSettingsGroupCombinations, document.AllowPartialSettingsCreation, document.EnforceStrictSettingsConversion,
                document.AllowSettingsCreationFromDefaultValues, document.PreSettingsLoadFunction != null ? document.PreSettingsLoadFunction.Name : null,
                document.PostSettingsLoadFunction != null ? document.PostSettingsLoadFunction.Name : null);

            // The non-volatile group ids are joined with commas; an empty collection gives empty
            // text.
            Console.WriteLine("Non-volatile protocol: {0}, save {1}, prepare {2}, groups {3}", document.NonVolatileProtocol,
                document.NonVolatileGroupSaveFunction != null ? document.NonVolatileGroupSaveFunction.Name : null,
                document.NonVolatileGroupPrepareFunction != null ? document.NonVolatileGroupPrepareFunction.Name : null,
                string.Join(", ", document.NonVolatileGroupIds));

            XcpApplicationProtocolConfiguration xcp = document.XcpApplicationProtocolConfiguration;
            // Each timeout is a TimeSpan printed as TotalMilliseconds. A fractional value keeps
            // its decimals, for example 2.5.
            Console.WriteLine("XCP: response T1 {0} ms, program start T3 {1} ms, clear T4 {2} ms, program T5 {3} ms, busy delay T7 {4} ms, seed/key library {5}",
                xcp.MaxResponseTime.TotalMilliseconds, xcp.MaxProgramStartTime.TotalMilliseconds, xcp.MaxProgramClearTime.TotalMilliseconds,
                xcp.MaxProgramTime.TotalMilliseconds, xcp.MinBusyDelay.TotalMilliseconds, xcp.SeedAndKeyFunctionDllPath);
        }

        private static void PrintParameter(ParameterDescriptor parameter)
        {
            // Optional parts collapse to empty text: communication properties only when non-null,
            // limits when either bound exists, the initial value when set, and units when
            // non-empty. A missing bound prints as nothing, so a Maximum of 100 alone gives ",
            // limits  .. 100".
            Console.WriteLine("  {0} [{1}] {2}{3}{4}{5}{6}", parameter.Name, TypeText(parameter.DataTypeDescriptor), parameter.Access,
                parameter.CommunicationProperties != null ? ", " + parameter.CommunicationProperties : string.Empty,
                parameter.Minimum != null || parameter.Maximum != null ? ", limits " + parameter.Minimum + " .. " + parameter.Maximum : string.Empty,
                parameter.InitialValue != null ? ", initial " + parameter.InitialValue : string.Empty,
                string.IsNullOrEmpty(parameter.Units) ? string.Empty : " " + parameter.Units);
            // A second, indented line appears only when any security level, non-volatile group,
            // expression or description is present. An expression without a parameter name is
            // reported as computed from "the device value".
            if (parameter.ReadSecurityLevel > 0 || parameter.WriteSecurityLevel > 0 || parameter.NonVolatileGroupId > 0 || parameter.ExpressionDescriptor != null || parameter.Description != null)
                Console.WriteLine("      security read {0} write {1}, non-volatile group {2}{3}{4}", parameter.ReadSecurityLevel, parameter.WriteSecurityLevel,
                    parameter.NonVolatileGroupId, parameter.ExpressionDescriptor != null ? ", computed from " + (parameter.ExpressionDescriptor.ParameterName != null ? parameter.ExpressionDescriptor.ParameterName.DisplayName : "the device value") : string.Empty,
                    parameter.Description != null ? ", \"" + parameter.Description + "\"" : string.Empty);
        }

        private static void PrintFunction(IFunctionDescriptor function)
        {
            // For function types not matched below, detail stays empty and only the common fields
            // are printed.
            string detail = string.Empty;
            if (function is FunctionDescriptor)
            {
                FunctionDescriptor plain = (FunctionDescriptor)function;
                List<string> parameters = new List<string>();
                foreach (ParameterDescriptor parameter in plain.ParameterDescriptors)
                    parameters.Add(parameter.Name.DisplayName);
                List<string> errors = new List<string>();
                // Each error becomes "key=text"; for example, key 3 with text t gives "3=t".
                foreach (KeyValuePair<int, string> error in plain.ErrorMessages)
                    errors.Add(error.Key + "=" + error.Value);
                detail = string.Format(", invoke value {0}, parameters [{1}], errors [{2}]", plain.InvokeValue, string.Join(", ", parameters), string.Join(", ", errors));
            }
            else if (function is LegacyFunction1Descriptor)
                detail = ", result " + ((LegacyFunction1Descriptor)function).ResultParameterDescriptor.Name;
            else if (function is MomentaryFunctionDescriptor)
                detail = string.Format(", momentary {0} -> {1} for {2} s", ((MomentaryFunctionDescriptor)function).DefaultValue,
                    ((MomentaryFunctionDescriptor)function).InvokeValue, ((MomentaryFunctionDescriptor)function).TimeoutTime);
            // The kind is the class name with "Descriptor" removed, so MomentaryFunctionDescriptor
            // prints as MomentaryFunction.
            Console.WriteLine("  {0} ({1}): invoke {2} [{3}]{4}", function.Name, function.GetType().Name.Replace("Descriptor", string.Empty),
                function.InvokeParameterDescriptor.Name, TypeText(function.InvokeParameterDescriptor.DataTypeDescriptor), detail);
        }

        /// <summary>
        /// The type name plus what callers need to know of it (enumeration names, fields, elements).
        /// </summary>
        private static string TypeText(IDataTypeDescriptor type)
        {
            // The order of checks decides which description a type gets. The specific kinds are
            // tested before the general IntegerDescriptor branch would catch them.
            if (type is EnumeratedIntegerDescriptor)
            {
                List<string> elements = new List<string>();
                foreach (EnumerationDescriptor.EnumerationElement element in ((EnumeratedIntegerDescriptor)type).Enumeration.Elements)
                    elements.Add(element.Name + "=" + element.Value);
                return "enumeration " + ((EnumeratedIntegerDescriptor)type).Enumeration.Name + " {" + string.Join(", ", elements) + "}";
            }
            if (type is BitFieldsDescriptor)
            {
                List<string> fields = new List<string>();
                foreach (KeyValuePair<string, IDataTypeDescriptor> field in ((BitFieldsDescriptor)type).GetFields())
                    fields.Add(field.Key);
                // Size is read through an IntegerDescriptor cast, so a bit-fields type is expected
                // to be an IntegerDescriptor. This is also why it must be tested before the
                // general integer branch.
                return "bit fields " + string.Join(", ", fields) + " in " + ((IntegerDescriptor)type).Size + " bits";
            }
            if (type is BitFieldBooleanDescriptor)
                return "bit " + ((BitFieldBooleanDescriptor)type).Position + " of " + ((BitFieldBooleanDescriptor)type).BaseParameterName;
            if (type is BitFieldIntegerDescriptor)
                return ((BitFieldIntegerDescriptor)type).Size + " bits at " + ((BitFieldIntegerDescriptor)type).Position + " of " + ((BitFieldIntegerDescriptor)type).BaseParameterName;
            // Arrays call TypeText for both the device element type and the user type, so nested
            // arrays are described level by level.
            if (type is IArrayDescriptor)
                return "array[" + ((IArrayDescriptor)type).Size + "] of " + TypeText(((IArrayDescriptor)type).DeviceDataType) + ", user type " + TypeText(((IArrayDescriptor)type).DataTypeDescriptor);
            if (type is IntegerDescriptor || type is FloatDescriptor)
                return type.ToString();
            if (type is StringDescriptor)
                return "string of " + ((StringDescriptor)type).MaxSize + " bytes " + EncodingMap.GetEncodingString(((StringDescriptor)type).Encoding);
            if (type is FixedRealDescriptor)
                return "fixed " + ((FixedRealDescriptor)type).WholeSize + "." + ((FixedRealDescriptor)type).FractionSize;
            // Resolution is formatted with the invariant culture, so the decimal separator is
            // always '.'.
            if (type is TimerDescriptor)
                return "timer " + ((TimerDescriptor)type).Size + " bits, " + ((TimerDescriptor)type).Resolution.ToString(CultureInfo.InvariantCulture) + " s";
            // As a fallback the class name is printed with "Descriptor" removed.
            return type.GetType().Name.Replace("Descriptor", string.Empty);
        }

        /// <summary>
        /// Re-keys a non-generic dictionary by each key's ToString inside a SortedList, which
        /// orders the keys with the default string comparer. Two keys with the same text make Add
        /// throw ArgumentException.
        /// </summary>
        private static IEnumerable Sorted(IDictionary descriptors)
        {
            SortedList sorted = new SortedList();
            foreach (DictionaryEntry entry in descriptors)
                sorted.Add(entry.Key.ToString(), entry.Value);
            // Values comes back in the SortedList's key order, which gives the report its fixed
            // order.
            return sorted.Values;
        }
    }
}
