/*
 * Checks that VisibilityDataContract survives DataContractSerializer: one test writes a filled
 * instance to memory and reads it back, and the other reads an element with no members and expects
 * empty defaults.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using CSM.Shared.DataContracts;
using Xunit;

namespace CSM.Shared.Tests
{
    public class VisibilityDataContractTests
    {
        private readonly DataContractSerializer serializer = new(typeof(VisibilityDataContract));

        [Fact]
        public void RoundTripKeepsEveryMember()
        {
            var sent = new VisibilityDataContract { MaintainAspecRatio = true, OverlayVisibilityModes = { { 1, 2 }, { 3, 0 } },
                SupportCenterPhoneNumber = "a", LogoImage = "b", BlankVideoPlaceholderImage = "c" };
            var stream = new MemoryStream();
            serializer.WriteObject(stream, sent);
            // Rewinds the stream; without this, ReadObject would start at the end and find no XML.
            stream.Position = 0;
            var read = (VisibilityDataContract)serializer.ReadObject(stream);

            // Compares the objects member by member, including dictionary entries, rather than by
            // reference.
            Assert.Equivalent(sent, read);
        }

        [Fact]
        public void MissingMembersReadBackEmpty()
        {
            // The root name and namespace must match the contract's, or ReadObject rejects the
            // XML.
            var read = (VisibilityDataContract)serializer.ReadObject(XmlReader.Create(new StringReader(
                "<VisibilityDataContract xmlns=\"http://schemas.vendor.example/csc/csm/20160123\"/>")));

            Assert.Empty(read.OverlayVisibilityModes);
            Assert.All(new[] { read.SupportCenterPhoneNumber, read.LogoImage, read.BlankVideoPlaceholderImage }, s => Assert.Equal("", s));
        }
    }
}
