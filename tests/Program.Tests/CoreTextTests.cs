/*
 * Exercises the core text helpers through xUnit: hexadecimal encoding and decoding of byte arrays,
 * a string encrypt/decrypt round trip, replacement of text between markers, XML serialization of a
 * small type, and XSLT-driven transformation and type conversion. The two XSLT tests share one
 * stylesheet string, which WriteXslt saves to a fresh temporary file on each call so that each
 * transform object reads its own path. Person is the serialized input, and Card, whose XML root is
 * named Card, is what the stylesheet's output is read back into.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using FENVAVEL.Core;
using FENVAVEL.Core.Xml;
using FENVAVEL.Core.Xml.Xsl;
using Xunit;

namespace Program.Tests
{
    public class CoreTextTests
    {
        [Fact]
        public void HexConversionRoundTrips()
        {
            // Each byte becomes two uppercase hex digits with leading zeros kept, so 0x0A, 0xFF,
            // 0x00 gives "0AFF00". Decoding that string must return the same three bytes.
            string hex = Conversion.ToHexadecimalStringRepresentation(new byte[] { 0x0A, 0xFF, 0x00 });
            Assert.Equal("0AFF00", hex);
            Assert.Equal(new byte[] { 0x0A, 0xFF, 0x00 }, Conversion.HexadecimalStringToByteArray(hex));
        }

        [Fact]
        public void DesEncryptionRoundTrips()
        {
            string encrypted = "my own secret".DESEncrypt();
            // The ciphertext is checked only for its shape, a non-empty run of uppercase hex
            // pairs, which lets it be stored as text and then decrypted back.
            Assert.Matches("^([0-9A-F]{2})+$", encrypted);
            Assert.NotEqual("my own secret", encrypted);
            Assert.Equal("my own secret", encrypted.DESDecrypt());
        }

        /// <summary>
        /// Cases: each bracketed part is replaced on its own; an empty postfix replaces from the
        /// prefix to the end of the string; an opening marker with no closing one is left alone;
        /// text with no marker comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("a[x]b[yy]c", "[", "]", "a[z]b[z]c")]
        [InlineData("user=bob;pwd=123", "pwd=", "", "user=bob;pwd=z")]
        [InlineData("a[x]b[open", "[", "]", "a[z]b[open")]
        [InlineData("nothing here", "[", "]", "nothing here")]
        public void ReplaceBetweenReplacesEachEnclosedPart(string source, string prefix, string postfix, string expected)
        {
            Assert.Equal(expected, source.ReplaceBetween(prefix, postfix, "z"));
        }

        public class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
        }

        [XmlRoot("Card")]
        public class Card
        {
            public string Title { get; set; }
        }

        /// <summary>
        /// Matches a root Person element and builds a Card whose Title is the Name followed by the
        /// Age in parentheses, so Name Bob and Age 7 give "Bob (7)".
        /// </summary>
        const string PersonToCard =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
            "<xsl:template match='/Person'><Card><Title><xsl:value-of select='Name'/> (<xsl:value-of select='Age'/>)</Title></Card></xsl:template>" +
            "</xsl:stylesheet>";

        static string WriteXslt()
        {
            // A new GUID file name on each call keeps the two XSLT tests from writing to the same
            // file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xslt");
            File.WriteAllText(path, PersonToCard);
            return path;
        }

        [Fact]
        public void XmlStringConversionRoundTrips()
        {
            string xml = XmlStringConversion<Person>.ToString(new Person { Name = "Ada", Age = 36 });
            Assert.Contains("<Name>Ada</Name>", xml);
            Person back = XmlStringConversion<Person>.FromString(xml);
            Assert.Equal("Ada", back.Name);
            Assert.Equal(36, back.Age);
            // A null string is rejected with ArgumentNullException rather than being deserialized.
            Assert.Throws<ArgumentNullException>(() => XmlStringConversion<Person>.FromString(null));
        }

        [Fact]
        public void XslBasedTransformAppliesXsltFile()
        {
            var transform = new XslBasedTransform(WriteXslt());
            string result = transform.Transform("<Person><Name>Bob</Name><Age>7</Age></Person>");
            Assert.Contains("<Card><Title>Bob (7)</Title></Card>", result);
            Assert.Throws<ArgumentNullException>(() => transform.Transform(null));
        }

        [Fact]
        public void XslBasedTypeConversionConvertsBetweenTypes()
        {
            // The stylesheet's output root is Card, which matches the XmlRoot on Card, so the test
            // expects the converted object's Title to be "Eve (41)", built from Name and Age.
            var conversion = new XslBasedTypeConversion<Person, Card>(WriteXslt());
            Card card = conversion.Convert(new Person { Name = "Eve", Age = 41 });
            Assert.Equal("Eve (41)", card.Title);
            Assert.Throws<ArgumentNullException>(() => conversion.Convert(null));
        }
    }
}
