/*
 * Tests that build SID documents from inline XML with Sample.Inline, or load the sample with
 * Sample.Open, and check how the parser treats them. A bad header or a broken document-level
 * element makes a later property read throw FormatException. An item whose own definition is
 * incomplete is dropped, and the rest of the document is kept. The remaining tests follow values
 * through bit vectors, event status attribute order, fixed-real encoding and structure field
 * extraction. Each test opens its own document in a using block, so no state is shared between
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Obtanix.Sid;
using Obtanix.Sid.Descriptors;
using Xunit;

namespace Obtanix.Sid.Tests
{
    /// <summary>
    /// Error paths the parser checks, and how it reads bit vectors, event status tables, fixed reals
    /// and structures.
    /// </summary>
    public class ParserTests
    {
        /// <summary>
        /// Both handle elements an EventStatus needs in order to be kept; the second bad
        /// EventStatus case below lacks them and is dropped.
        /// </summary>
        private const string Handles = "<CommunicationProperties Handle=\"1\"/><StateCommunicationProperties Handle=\"2\"/>";

        [Theory]
        [InlineData("xsi:noNamespaceSchemaLocation=\"Sid20.xsd\" Identifier=\"T\"")]
        [InlineData("xsi:noNamespaceSchemaLocation=\"Sid19.xml\" Identifier=\"T\"")]
        [InlineData("Identifier=\"T\"")]
        [InlineData("xsi:noNamespaceSchemaLocation=\"Sid19.xsd\"")]
        public void RejectsUnsupportedSchemaOrMissingHeaderAttribute(string header)
        {
            // The cases are an unsupported schema version, a schema location ending in .xml rather
            // than .xsd, a missing schema location and a missing Identifier; Inline itself does
            // not throw, so the header is checked when a property is read.
            using (SidDocument document = Sample.Inline(string.Empty, header))
            {
                Assert.Throws<FormatException>(() => document.Identifier);
                // The second read must throw again, so a failed header read is not later treated
                // as a success.
                Assert.Throws<FormatException>(() => document.Identifier);
            }
        }

        [Fact]
        public void RejectsAStreamThatCannotBeRead()
        {
            // A closed stream cannot be read, and the constructor reports that as FormatException
            // rather than as the stream's own exception.
            MemoryStream closed = new MemoryStream();
            closed.Close();
            Assert.Throws<FormatException>(() => new SidDocument(closed));
        }

        [Theory]
        [InlineData("<NonVolatileProtocol Type=\"NonVolatileGroup\"/>")]
        [InlineData("<NonVolatileProtocol Type=\"Unknown\"/>")]
        [InlineData("<SettingsPolicies><PreLoadFunction Name=\"Pre\" InvokeValue=\"1\"><InvokeDataItem Name=\"P\" Handle=\"1\"><Integer Size=\"8\"/></InvokeDataItem></PreLoadFunction></SettingsPolicies>")]
        [InlineData("<CommunicationProperties><Xcp MaxResponseMilliSecT1=\"500\"/></CommunicationProperties>")]
        [InlineData("<SecurityProtocol-Seed-Key/>")]
        [InlineData("<SecurityProtocol-ServlinkDA><DataItem Name=\"PasswordDataItem\" Handle=\"1\"><Integer Size=\"8\"/></DataItem></SecurityProtocol-ServlinkDA>")]
        public void RejectsFileMissingARequiredElementOrAttribute(string body)
        {
            using (SidDocument document = Sample.Inline(body))
            {
                // Each body breaks a document-level element (non-volatile protocol, settings
                // policy function, XCP timings or a security protocol), so the whole parse fails
                // when ParameterDescriptors is first read.
                Assert.Throws<FormatException>(() => document.ParameterDescriptors);
            }
        }

        [Theory]
        [InlineData("<DataItem Name=\"Bad\" Access=\"ReadWrite\"><Integer Size=\"8\"/></DataItem>")]
        [InlineData("<DataItem Handle=\"3\"><Integer Size=\"8\"/></DataItem>")]
        [InlineData("<DataItem Name=\"Bad\" Handle=\"3\"><Integer Size=\"8\" Enumeration=\"Missing\"/></DataItem>")]
        [InlineData("<DataItem Name=\"Bad\" Handle=\"3\"><Integer Size=\"16\"/><Maximum DataItem=\"Missing\"/></DataItem>")]
        [InlineData("<EventStatus Name=\"Bad\"><Attribute Name=\"A\" IsConst=\"false\"><Integer Size=\"8\"/></Attribute><CommunicationProperties Handle=\"1\"/></EventStatus>")]
        [InlineData("<EventStatus Name=\"Bad\" Handle=\"1\"><Attribute Name=\"A\" IsConst=\"false\"><Integer Size=\"8\"/></Attribute><Event Identifier=\"1\"/></EventStatus>")]
        public void LeavesOutItemMissingARequiredElementOrAttribute(string body)
        {
            // Good is a valid item placed before each broken one, to show that only the broken
            // item is dropped.
            using (SidDocument document = Sample.Inline("<DataItem Name=\"Good\" Handle=\"2\"><Integer Size=\"8\"/></DataItem>" + body))
            {
                // Keys are ParameterName values, so they are cast before comparing; any key
                // besides Good would mean a broken DataItem was kept.
                Assert.Equal(new[] { new ParameterName("Good") }, document.ParameterDescriptors.Keys.Cast<ParameterName>());
                Assert.Empty(document.EventStatusDescriptors);
            }
        }

        [Theory]
        [InlineData("ReadWrite", "<InitialValue>3</InitialValue>", "True")]
        [InlineData("ReadWrite", "", null)]
        [InlineData("ReadOnly", "<InitialValue>3</InitialValue>", null)]
        public void BitVectorBitsTakeInitialValueOnlyWhenWritableAndGiven(string access, string initialValue, string expected)
        {
            using (SidDocument document = Sample.Inline("<DataItem Name=\"Ctl\" Handle=\"1\" Access=\"" + access + "\"><BitVector Size=\"8\"><Bit Name=\"Run\" Position=\"1\"/></BitVector>" + initialValue + "</DataItem>"))
            {
                // Each bit of a bit vector becomes its own parameter, named after the vector, a
                // dash and the bit name.
                ParameterDescriptor run = (ParameterDescriptor)document.ParameterDescriptors[new ParameterName("Ctl-Run")];
                // An initial value of 3 is binary 11, so bit Position 1 is set and Run reads True;
                // read-only items and items without an InitialValue give no value at all.
                Assert.Equal(expected, run.InitialValue == null ? null : run.InitialValue.AsString());
            }
        }

        [Fact]
        public void SkipsCommentsAmongBitsAndSecurityItems()
        {
            // An XML comment sits before the first Bit, and a similar one sits inside the security
            // block, so the readers must step over comment nodes rather than treat them as
            // elements.
            const string Bits = "<BitVector Size=\"8\"><!-- bit 0 is spare --><Bit Name=\"Run\" Position=\"1\"/></BitVector>";
            using (SidDocument document = Sample.Inline("<DataItem Name=\"Ctl\" Handle=\"1\">" + Bits + "</DataItem><Constant Name=\"Mask\">" + Bits + "<Value>2</Value></Constant>"
                + "<SecurityProtocol-ServlinkDA><!-- login items --><DataItem Name=\"PasswordDataItem\" Handle=\"2\"><Integer Size=\"32\"/></DataItem>"
                + "<DataItem Name=\"LevelDataItem\" Handle=\"3\"><Integer Size=\"8\"/></DataItem><DataItem Name=\"RandomDataItem\" Handle=\"4\"><Integer Size=\"32\"/></DataItem></SecurityProtocol-ServlinkDA>"))
            {
                Assert.True(document.ParameterDescriptors.Contains(new ParameterName("Ctl-Run")));
                BitVectorDescriptor mask = (BitVectorDescriptor)((ConstantDescriptor)document.ConstantDescriptors[new ParameterName("Mask")]).DataTypeDescriptor;
                // BitNames is indexed by bit position, so Run at Position 1 is entry 1.
                Assert.Equal(new ParameterName("Run"), mask.BitNames[1]);
                Assert.Equal(new ParameterName("LevelDataItem"), ((ServlinkDASecurityDescriptor)document.SecurityDescriptor).LevelDescriptor.Name);
            }
        }

        [Fact]
        public void EventStatusKeepsAttributesAfterTheLastEvent()
        {
            using (SidDocument document = Sample.Inline("<EventStatus Name=\"E\"><Attribute Name=\"Text\" IsConst=\"true\"><String MaximumSize=\"8\"/></Attribute>"
                + "<Event Identifier=\"1\"><Constant>Trip</Constant></Event><Attribute Name=\"Count\" IsConst=\"false\"><Integer Size=\"8\"/></Attribute>" + Handles + "</EventStatus>"))
            {
                EventStatusDescriptor events = (EventStatusDescriptor)document.EventStatusDescriptors[new ParameterName("E")];
                // ID comes first and is not declared, then the declared attributes follow in
                // document order, including Count after the last Event.
                Assert.Equal(new[] { "ID", "Text", "Count" }, events.Attributes.Select(attribute => attribute.Name));
            }
        }

        [Fact]
        public void ArrayWithAnExpressionKeepsTheStepSizeSetOnIt()
        {
            using (SidDocument document = Sample.Inline("<DataItem Name=\"Presets\" Handle=\"1\"><MultiParamArray><MultiParamArrayElement Handle=\"2\"><Integer Size=\"16\"/></MultiParamArrayElement></MultiParamArray><Expression>0.5 0</Expression></DataItem>"))
            {
                INumericDescriptor presets = (INumericDescriptor)((ParameterDescriptor)document.ArrayDescriptors[new ParameterName("Presets")]).DataTypeDescriptor;
                // The data item carries an Expression, and the step size set on its numeric type
                // must read back unchanged.
                presets.MaximumPercentageChange = 25;
                Assert.Equal(25u, presets.MaximumPercentageChange);
            }
        }

        [Fact]
        public void FixedRealByteCountIsTheBytesWritten()
        {
            using (SidDocument document = Sample.Open())
            {
                IDataTypeDescriptor gain = ((ParameterDescriptor)document.ParameterDescriptors[new ParameterName("Gain")]).DataTypeDescriptor;
                System.IO.MemoryStream bytes = new System.IO.MemoryStream();
                gain.WriteValueToStream(new TextValue("1.5"), new Obtanix.Utility.DataStream(bytes, true));
                // The sample's Gain is written as four bytes, most significant first: 1.5 × 65536
                // = 98304 = 0x00018000.
                Assert.Equal(new byte[] { 0, 1, 0x80, 0 }, bytes.ToArray());
                // ByteCount must equal what WriteValueToStream produced, here 4.
                Assert.Equal(bytes.Length, gain.ByteCount);
            }
        }

        [Theory]
        [InlineData(0, "True")]
        [InlineData(1, "2")]
        [InlineData(2, "7")]
        [InlineData(3, "False")]
        public void StructureExtractsEachLogicalField(int logicalFieldIndex, string expected)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<BitFields Size=\"8\" IsSigned=\"false\"><BitField Name=\"Enable\" Position=\"0\"/><BitField Name=\"Gear\" Position=\"1\" Size=\"3\"/></BitFields>");
            // The parser is built directly with a schema name and an empty Hashtable, with no
            // document, to make standalone data types.
            IDataTypeDescriptor bitFields = new DataTypeParser("Sid19.xsd", new System.Collections.Hashtable()).ParseDataType(xml.DocumentElement);
            xml.LoadXml("<BitFields Size=\"8\" IsSigned=\"false\"><BitField Name=\"Fault\" Position=\"0\"/></BitFields>");
            IDataTypeDescriptor flags = new DataTypeParser("Sid19.xsd", new System.Collections.Hashtable()).ParseDataType(xml.DocumentElement);
            StructureDescriptor structure = new StructureDescriptor(new ParameterName("S"), new List<KeyValuePair<string, IDataTypeDescriptor>>
            {
                new KeyValuePair<string, IDataTypeDescriptor>("Bits", bitFields),
                new KeyValuePair<string, IDataTypeDescriptor>("Count", new IntegerDescriptor(8, false)),
                new KeyValuePair<string, IDataTypeDescriptor>("Flags", flags),
            });
            // Logical indexes count each bit field on its own: 0 Enable and 1 Gear from "5", 2
            // Count from "7", 3 Fault from "2". 5 is 101b, so Enable (bit 0) is True and Gear
            // (bits 1..3) is 2. Count is 7. 2 is 10b, so Fault (bit 0) is False.
            Assert.Equal(expected, structure.ExtractFieldValue(new TextValue(new[] { "5", "7", "2" }), logicalFieldIndex).AsString());
        }
    }
}
