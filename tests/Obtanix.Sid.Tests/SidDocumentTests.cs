/*
 * Tests of the everyday jobs a caller does with a SID document, run mostly on the sample opened
 * fresh by Sample.Open in each test. A caller looks up descriptors by ParameterName in the
 * document's collections, casts them to the concrete descriptor type, then reads properties or
 * converts, formats and streams values through the data type descriptor. Values written to a
 * DataStream carry no tags, so they are read back in the order they were written. Two separate
 * reads of the same file must give items that are equal and hash alike. NullSidDocument stands in
 * with empty content for an identifier that has no file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Obtanix.Sid;
using Obtanix.Sid.Descriptors;
using Obtanix.Utility;
using Xunit;

namespace Obtanix.Sid.Tests
{
    /// <summary>
    /// One test per job a caller does with a SID file, run on the shipped sample.
    /// </summary>
    public class SidDocumentTests
    {
        /// <summary>
        /// Looks a name up in ParameterDescriptors and casts the result; a name not in the
        /// collection fails the test.
        /// </summary>
        private static ParameterDescriptor Parameter(SidDocument document, string name)
        {
            return (ParameterDescriptor)document.ParameterDescriptors[new ParameterName(name)];
        }

        /// <summary>
        /// Same as Parameter, but looks the name up in ArrayDescriptors, where arrays and
        /// lookup-table arrays are kept.
        /// </summary>
        private static ParameterDescriptor Array(SidDocument document, string name)
        {
            return (ParameterDescriptor)document.ArrayDescriptors[new ParameterName(name)];
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OpensPlainOrGZipFileAndReadsHeader(bool gzip)
        {
            // The plain and gzip-compressed samples must give the same header and the same item
            // count.
            using (SidDocument document = gzip ? Sample.OpenGZip() : Sample.Open())
            {
                Assert.Equal("Pump:5418-1234/A", document.Identifier.ToString());
                Assert.Equal("5418-1234 Rev A", document.Specification);
                Assert.Equal("Sample pump controller", document.ApplicationDescription);
                Assert.Equal("Sid19.xsd", document.SidSchema);
                Assert.Equal(256u, document.IdentifierAddress);
                Assert.Equal(16, document.HandleSize);
                Assert.True(document.IsMostSignificantByteFirst);
                Assert.False(document.StrictSpecificationCompatibility);
                Assert.Equal(17, document.ParameterDescriptors.Count);
            }
        }

        [Fact]
        public void ListsDataItemsWithTypesLimitsAndAccess()
        {
            using (SidDocument document = Sample.Open())
            {
                ParameterDescriptor speed = Parameter(document, "Speed");
                Assert.Equal(new IntegerDescriptor(16, false), speed.DataTypeDescriptor);
                Assert.Equal(AccessType.ReadWrite, speed.Access);
                Assert.Equal(1u, speed.CommunicationProperties.Handle);
                Assert.Equal("0", speed.Minimum.ConstantValue.AsString());
                Assert.False(speed.Maximum.IsConstant);
                Assert.Equal(new ParameterName("MaxSpeed"), speed.Maximum.ParameterName);
                // Read level 0 and write level 2 are compared together as one array.
                Assert.Equal(new[] { 0, 2 }, new[] { speed.ReadSecurityLevel, speed.WriteSecurityLevel });
                Assert.Equal("1500", speed.InitialValue.AsString());
                Assert.Equal(1u, speed.NonVolatileGroupId);

                ParameterDescriptor temperature = Parameter(document, "Temperature");
                Assert.Equal(new FloatDescriptor(FloatDescriptor.PrecisionEnum.Double), temperature.DataTypeDescriptor);
                Assert.Equal(4u, temperature.CommunicationProperties.Handle);
                Assert.True(temperature.IsReadOnly);

                // The name really contains two dots, and lookup uses it exactly as written.
                Assert.Equal("P-101", Parameter(document, "Tag..Name").InitialValue.AsString());
                // A bit parameter without an initial value gives null rather than a default.
                Assert.Null(Parameter(document, "Status-Running").InitialValue);
                Assert.Equal(new ParameterName("Status"), ((BitFieldBooleanDescriptor)Parameter(document, "Status-Fault").DataTypeDescriptor).BaseParameterName);

                // Config holds 21 = 1 0101b: Enable bit 0, Gear bits 1..3, StartMode bits 4..5.
                Assert.Equal("True", Parameter(document, "Config-Enable").InitialValue.AsString());
                // 21 shifted right by one is 10, and its low three bits give Gear = 2.
                Assert.Equal("2", Parameter(document, "Config-Gear").InitialValue.AsString());
                // A three-bit field can hold at most 7, which becomes its constant Maximum.
                Assert.Equal("7", Parameter(document, "Config-Gear").Maximum.ConstantValue.AsString());
                // 21 shifted right by four is 1, and enumeration value 1 is named Manual.
                Assert.Equal("Manual", Parameter(document, "Config-StartMode").InitialValue.AsString());
                Assert.Equal(new[] { "Enable", "Gear", "StartMode" },
                    ((BitFieldsDescriptor)Parameter(document, "Config").DataTypeDescriptor).GetFields().Select(field => field.Key));
                // A dotted name keeps its dots in DisplayName.
                Assert.Equal("Motor.Current", Parameter(document, "Motor.Current").Name.DisplayName);
            }
        }

        [Fact]
        public void ListsArraysAndLookupTables()
        {
            using (SidDocument document = Sample.Open())
            {
                IArrayDescriptor axis = (IArrayDescriptor)Array(document, "SpeedAxis").DataTypeDescriptor;
                Assert.Equal(3, axis.Size);
                Assert.Equal(new[] { "0", "1000", "2000" }, Array(document, "SpeedAxis").InitialValue.Elements.Select(value => value.AsString()));

                IArrayDescriptor presets = (IArrayDescriptor)Array(document, "Presets").DataTypeDescriptor;
                Assert.IsType<MultiParameterArrayDescriptor>(presets);
                // Each element of a multi-parameter array has its own handle.
                Assert.Equal(new uint?[] { 23, 24 }, presets.ElementDescriptors().Select(element => element.CommunicationProperties.Handle));

                LookupTableDescriptor table = (LookupTableDescriptor)document.LookupTableDescriptors[new ParameterName("FlowTable")];
                Assert.Equal(new ParameterName("FlowTable"), table.OutputArrayDescriptor.Name);
                Assert.Equal(new ParameterName("SpeedAxis"), table.IndexArrayDescriptors.Single().Name);
                Assert.Equal(new ParameterName("Speed"), table.InputParameterNames.Single());
                // The axis used as a lookup-table index is marked monotonic.
                Assert.True(axis.IsMonotonicRestricted);
            }
        }

        [Fact]
        public void ListsConstantsAndEnumerations()
        {
            using (SidDocument document = Sample.Open())
            {
                ConstantDescriptor rated = (ConstantDescriptor)document.ConstantDescriptors[new ParameterName("RatedSpeed")];
                Assert.Equal("3000", rated.Value);
                Assert.Equal("rpm", rated.Units);
                // Constants with dotted names are stored and looked up under the full name.
                Assert.Equal("4", ((ConstantDescriptor)document.ConstantDescriptors[new ParameterName("Motor.Poles")]).Value);
                ConstantDescriptor defaultMode = (ConstantDescriptor)document.ConstantDescriptors[new ParameterName("DefaultMode")];
                Assert.Equal("Auto", defaultMode.Value);
                // The constant's value is the enumeration element name, and its type points at the
                // shared PumpMode enumeration.
                Assert.Equal(new ParameterName("PumpMode"), ((EnumeratedIntegerDescriptor)defaultMode.DataTypeDescriptor).Enumeration.Name);

                ParameterDescriptor mode = Parameter(document, "Mode");
                EnumerationDescriptor enumeration = ((EnumeratedIntegerDescriptor)mode.DataTypeDescriptor).Enumeration;
                Assert.Equal(new[] { "Off", "Manual", "Auto" }, enumeration.Elements.Select(element => element.Name));
                Assert.Equal("Auto", mode.InitialValue.AsString());
                // The limits 0 and 2 span the three enumeration values Off to Auto.
                Assert.Equal(new[] { "0", "2" }, new[] { mode.Minimum.ConstantValue.AsString(), mode.Maximum.ConstantValue.AsString() });
            }
        }

        [Fact]
        public void ListsFunctions()
        {
            using (SidDocument document = Sample.Open())
            {
                FunctionDescriptor save = (FunctionDescriptor)document.FunctionDescriptors[new ParameterName("SaveValues")];
                Assert.Equal(1u, save.InvokeValue);
                Assert.Equal(new ParameterName("SaveCmd"), save.InvokeParameterDescriptor.Name);
                Assert.Equal(new ParameterName("SaveGroup"), save.ParameterDescriptors.Single().Name);
                // Error messages are keyed by number; here key 1 holds the save failure text.
                Assert.Equal("Save failed", save.ErrorMessages[1]);

                LegacyFunction1Descriptor reset = (LegacyFunction1Descriptor)document.FunctionDescriptors[new ParameterName("ResetCounters")];
                Assert.Equal(new ParameterName("ResetResult"), reset.ResultParameterDescriptor.Name);

                MomentaryFunctionDescriptor jog = (MomentaryFunctionDescriptor)document.FunctionDescriptors[new ParameterName("Jog")];
                // The invoke and default values are kept as strings, while the timeout is a float
                // of 2.
                Assert.Equal(new object[] { "true", "false", 2f }, new object[] { jog.InvokeValue, jog.DefaultValue, jog.TimeoutTime });
            }
        }

        [Fact]
        public void ListsEventStatusTables()
        {
            using (SidDocument document = Sample.Open())
            {
                EventStatusDescriptor alarms = (EventStatusDescriptor)document.EventStatusDescriptors[new ParameterName("Alarms")];
                Assert.Equal(new[] { "ID", "Text", "Count" }, alarms.Attributes.Select(attribute => attribute.Name));
                Assert.Equal(new uint?[] { 50, 51, 52 }, new[] { alarms.CommunicationProperties.Handle,
                    alarms.StateCommunicationProperties.Handle, alarms.CommandCommunicationProperties.Handle });
                Assert.False(alarms.IsSelectionSupported);
                Assert.Equal("Acknowledge", alarms.CommandName);
                // The constant Text value is looked up by event identifier 2 and the attribute
                // descriptor.
                Assert.Equal("Dry run", alarms.ConstantAttributeValue(2, alarms.Attributes[1]).AsString());
                // Count is third in Attributes but 1 among the variable attributes, since the
                // index counts only those.
                Assert.Equal(1, alarms.IndexOfVariableAttribute(alarms.Attributes[2]));
            }
        }

        [Fact]
        public void ReadsSecurityAndCommandSecurityLevels()
        {
            using (SidDocument document = Sample.Open())
            {
                Assert.True(document.SupportsSecurity);
                ServlinkMsgSecurityDescriptor security = (ServlinkMsgSecurityDescriptor)document.SecurityDescriptor;
                Assert.Equal(new[] { "1 Operator", "2 Service" }, security.SecurityLevelDescriptors.Select(level => level.Number + " " + level.Name));
                CommandSecurityLevelDescriptor command = document.CommandSecurityLevelDescriptors.Single();
                // Each command named in an event status table can carry its own security level.
                Assert.Equal("Acknowledge 1", command.Name + " " + command.Level);
            }
        }

        [Fact]
        public void ReadsGroupsSettingsPoliciesAndLogicManagers()
        {
            // Two documents each read a different settings function first, so each must load
            // correctly whichever property is read first.
            using (SidDocument first = Sample.Open(), second = Sample.Open())
            {
                Assert.Equal(new ParameterName("PreLoad"), first.PreSettingsLoadFunction.Name);
                Assert.Equal(new ParameterName("PostLoad"), second.PostSettingsLoadFunction.Name);
            }
            using (SidDocument document = Sample.Open())
            {
                Assert.True(document.SupportsGroups);
                GroupDescriptor group = (GroupDescriptor)document.GroupDescriptors["Setpoints"];
                Assert.Equal(new[] { new ParameterName("Speed"), new ParameterName("Gain") }, group.ParameterNames);
                Assert.False(document.AllowSettingsGroupCombinations);
                Assert.True(document.AllowPartialSettingsCreation);
                Assert.True(document.EnforceStrictSettingsConversion);
                Assert.Equal(new ParameterName("PreLoad"), document.PreSettingsLoadFunction.Name);
                Assert.Equal(new ParameterName("PostLoad"), document.PostSettingsLoadFunction.Name);

                LogicManagerDescriptor starter = (LogicManagerDescriptor)document.LogicManagerDescriptors[new ParameterName("Motor.Starter")];
                Assert.True(starter.AllowSettingsCreationFromDefaultValues);
                // This flag is read at document level as well as on the logic manager.
                Assert.True(document.AllowSettingsCreationFromDefaultValues);
            }
        }

        [Fact]
        public void ReadsNonVolatileProtocol()
        {
            using (SidDocument document = Sample.Open())
            {
                Assert.Equal(NonVolatileProtocolType.NonVolatileGroup, document.NonVolatileProtocol);
                Assert.Equal(new ParameterName("SaveValues"), document.NonVolatileGroupSaveFunction.Name);
                Assert.Equal(new ParameterName("PrepareValues"), document.NonVolatileGroupPrepareFunction.Name);
                // The order of the group ids is not fixed, so they are sorted before comparing.
                Assert.Equal(new uint[] { 0, 1 }, document.NonVolatileGroupIds.OrderBy(id => id));
            }
        }

        [Fact]
        public void ReadsXcpSettings()
        {
            using (SidDocument document = Sample.Open())
            {
                XcpApplicationProtocolConfiguration xcp = document.XcpApplicationProtocolConfiguration;
                // The four XCP times are TimeSpans, compared in milliseconds.
                Assert.Equal(new double[] { 500, 20, 3000, 2000 }, new[] { xcp.MaxResponseTime, xcp.MinBusyDelay, xcp.MaxProgramTime, xcp.MaxProgramStartTime }
                    .Select(time => time.TotalMilliseconds));
                Assert.Equal("SeedKey.dll", xcp.SeedAndKeyFunctionDllPath);
            }
        }

        [Fact]
        public void NamesTheEncodingOfAStringItemAsDeclared()
        {
            using (SidDocument document = Sample.Inline("<DataItem Name=\"Label\" Handle=\"1\"><String MaximumSize=\"20\" Encoding=\"UTF-16BE\"/></DataItem>"))
            {
                StringDescriptor label = (StringDescriptor)Parameter(document, "Label").DataTypeDescriptor;
                // The SID name of the encoding and the EncodingMap lookup of the resolved Encoding
                // must give the same string.
                Assert.Equal("UTF-16BE", label.EncodingAsSidString());
                Assert.Equal("UTF-16BE", EncodingMap.GetEncodingString(label.Encoding));
            }
        }

        [Fact]
        public void ChecksConvertsAndFormatsValues()
        {
            using (SidDocument document = Sample.Open())
            {
                ParameterDescriptor speed = Parameter(document, "Speed");
                Assert.True(speed.CanParse(new TextValue("1200")));
                // Speed is an unsigned 16-bit item with a minimum of 0, so -5 cannot parse.
                Assert.False(speed.CanParse(new TextValue("-5")));
                // CreateValue throws ArgumentException for text that is not a number.
                Assert.Throws<ArgumentException>(() => speed.DataTypeDescriptor.CreateValue("fast"));
                // The expected 1,650 is 1500 plus a tenth of it, formatted with a group separator.
                Assert.Equal("1,650", ((INumericDescriptor)speed.DataTypeDescriptor).Increment(speed.InitialValue, "#,0", CultureInfo.InvariantCulture, 10));

                Assert.Equal("00:01:30", Parameter(document, "RunTime").DataTypeDescriptor.CreateValue("00:01:30").AsString());

                ParameterDescriptor gain = Parameter(document, "Gain");
                // The de-DE culture uses a decimal comma, so 1.5 formatted as "0.00" reads 1,50.
                Assert.Equal("1,50", ((IFormatDescriptor)gain.DataTypeDescriptor).Format(gain.InitialValue, "0.00", new CultureInfo("de-DE")));
                Assert.Equal("2,5", gain.DataTypeDescriptor.ConvertCulture(new TextValue("2.5"), new CultureInfo("de-DE")).AsString());

                ExpressionDescriptor flow = Parameter(document, "Flow").ExpressionDescriptor;
                // The Flow expression maps 1500 to 30, a ratio of 50, and InverseEvaluate maps it
                // back into a 16-bit unsigned integer.
                Assert.Equal("30", flow.Evaluate(new TextValue("1500"), null, CultureInfo.InvariantCulture).AsString());
                Assert.Equal("1500", flow.InverseEvaluate(new TextValue("30"), CultureInfo.InvariantCulture, new IntegerDescriptor(16, false)).AsString());

                IArrayDescriptor table = (IArrayDescriptor)Array(document, "FlowTable").DataTypeDescriptor;
                // The table's device value is the user value times 10: 12.3 becomes 123, and
                // DeviceToUser undoes it.
                Assert.Equal("123", table.UserToDevice(new TextValue("12.3")).AsString());
                Assert.Equal("12.3", table.DeviceToUser(new TextValue("123"), null, CultureInfo.InvariantCulture).AsString());
            }
        }

        [Fact]
        public void WritesValuesToDeviceStreamAndReadsThemBack()
        {
            using (SidDocument document = Sample.Open())
            {
                string[,] values = { { "Speed", "1500" }, { "Mode", "Auto" }, { "Temperature", "21.5" }, { "Gain", "-1.25" }, { "Tag..Name", "P-101" },
                                     { "RunTime", "00:01:30" }, { "Clock", "1.02:03:04.5000000" }, { "Config", "21" } };
                MemoryStream bytes = new MemoryStream();
                // Byte order follows the document, most significant first for the sample.
                DataStream stream = new DataStream(bytes, document.IsMostSignificantByteFirst);
                // All values go one after another into one stream, in the order of the table.
                for (int i = 0; i < values.GetLength(0); i++)
                    Parameter(document, values[i, 0]).DataTypeDescriptor.WriteValueToStream(new TextValue(values[i, 1]), stream);
                Array(document, "Presets").DataTypeDescriptor.WriteValueToStream(new TextValue("300"), stream);

                // Speed 1500 goes most significant byte first; the string ends with its terminator.
                Assert.Equal(new byte[] { 0x05, 0xDC, 2 }, bytes.ToArray().Take(3));
                // The terms follow the write order: Speed 2, Mode 1, Temperature 8, Gain 4, the
                // 5-character tag plus terminator 6, RunTime 4, Clock 8, Config 2 and Presets 2,
                // 37 bytes in all. The byte after Speed is 2, the Auto element of Mode.
                Assert.Equal(2 + 1 + 8 + 4 + 6 + 4 + 8 + 2 + 2, bytes.Length);

                // Reading starts again from byte zero and must use the same order as writing,
                // since nothing in the stream marks where a value starts.
                bytes.Position = 0;
                for (int i = 0; i < values.GetLength(0); i++)
                    Assert.Equal(values[i, 1], Parameter(document, values[i, 0]).DataTypeDescriptor.ReadValueFromStream(stream).AsString());
                Assert.Equal("300", Array(document, "Presets").DataTypeDescriptor.ReadValueFromStream(stream).AsString());
            }
        }

        [Fact]
        public void WritesIntegerTypeCodesWithTheSignSchemeOfEveryWidth()
        {
            using (SidDocument document = Sample.Open())
            {
                MemoryStream bytes = new MemoryStream();
                DataStream stream = new DataStream(bytes, document.IsMostSignificantByteFirst);
                // Type codes go into the stream in the order Mode, the SaveValues invoke item,
                // Speed, matching the expected bytes.
                Parameter(document, "Mode").DataTypeDescriptor.WriteServlinkTypeIdToStream(stream);
                ((FunctionDescriptor)document.FunctionDescriptors[new ParameterName("SaveValues")]).InvokeParameterDescriptor.DataTypeDescriptor.WriteServlinkTypeIdToStream(stream);
                Parameter(document, "Speed").DataTypeDescriptor.WriteServlinkTypeIdToStream(stream);

                // Signed 8 and 16 bits are 2 and 3; unsigned types add 128.
                Assert.Equal(new byte[] { 2, 130, 131 }, bytes.ToArray());
            }
        }

        [Fact]
        public void NamesFilesAfterTheApplicationIdentifier()
        {
            using (SidDocument document = Sample.Open())
            {
                // AsFilename escapes ':' as %3a and '/' as %2f, with lower-case hex, and appends
                // the extension.
                Assert.Equal("Pump%3a5418-1234%2fA.sid", document.Identifier.AsFilename);
                // Upper-case escapes parse back to an identifier equal to the one read from the
                // file.
                Assert.Equal(document.Identifier, ApplicationIdentifier.CreateFromSidFile("Pump%3A5418-1234%2FA", ".sid"));
            }
        }

        [Fact]
        public void FindsEqualItemsOfAnotherReadInHashedCollections()
        {
            using (SidDocument first = Sample.Open())
            using (SidDocument second = Sample.Open())
            {
                // The items chosen are a parameter, a value, an enumeration and several data
                // types, built separately for each document passed in.
                Func<SidDocument, object[]> items = document => new object[] { Parameter(document, "Speed"), Parameter(document, "Speed").InitialValue,
                    ((EnumeratedIntegerDescriptor)Parameter(document, "Mode").DataTypeDescriptor).Enumeration, Array(document, "Presets").DataTypeDescriptor,
                    Parameter(document, "Gain").DataTypeDescriptor, ((MomentaryFunctionDescriptor)document.FunctionDescriptors[new ParameterName("Jog")]).InvokeParameterDescriptor.DataTypeDescriptor };
                HashSet<object> seen = new HashSet<object>(items(first)) { first.Identifier };
                // Items from the second read are found in a set filled from the first, so their
                // equality and hash codes depend on content, not on the object.
                Assert.All(items(second), item => Assert.True(seen.Contains(item), item.ToString()));
                // An identifier spelled in upper case is still found, so identifier equality and
                // hashing ignore letter case here.
                Assert.True(seen.Contains(ApplicationIdentifier.CreateFromSidFile("PUMP%3A5418-1234%2FA", ".sid")));
            }
        }

        [Fact]
        public void NullSidDocumentStandsInForAMissingFile()
        {
            ApplicationIdentifier identifier = new ApplicationIdentifier("Pump:5418-1234/A", ".sid");
            using (NullSidDocument document = new NullSidDocument(identifier))
            {
                Assert.Same(identifier, document.Identifier);
                // With no file, the description falls back to the identifier text.
                Assert.Equal("Pump:5418-1234/A", document.ApplicationDescription);
                Assert.Empty(document.ParameterDescriptors);
                Assert.Equal(NonVolatileProtocolType.None, document.NonVolatileProtocol);
            }
        }
    }

    internal static class ArrayDescriptorExtensions
    {
        /// <summary>
        /// Casts to MultiParameterArrayDescriptor, so any other array type throws
        /// InvalidCastException.
        /// </summary>
        public static IEnumerable<MultiParamArrayElementDescriptor> ElementDescriptors(this IArrayDescriptor array)
        {
            return ((MultiParameterArrayDescriptor)array).ElementDescriptors.Cast<MultiParamArrayElementDescriptor>();
        }
    }
}
