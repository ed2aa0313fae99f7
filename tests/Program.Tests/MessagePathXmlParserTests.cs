using System;
using System.IO;
using NORRIRA.MessagePathXmlParser;
using Xunit;

namespace Program.Tests
{
    public class MessagePathXmlParserTests
    {
        private static FileInfo WriteTempFile(string content)
        {
            string path = Path.Combine(Path.GetTempPath(), "MessagePath-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, content);
            return new FileInfo(path);
        }

        [Fact]
        public void TryReadGivesTheNestedGroupsAndMessagesOfAFilterFile()
        {
            FileInfo file = WriteTempFile(@"<?xml version=""1.0"" encoding=""utf-8""?>
<DecoderMessageFilter>
  <MessageGroup name=""Layer 3"">
    <Message name=""RRC Connection Request"" index=""12"" />
    <MessageGroup name=""NAS"">
      <Message name=""Attach Request"" index=""40"" />
    </MessageGroup>
  </MessageGroup>
</DecoderMessageFilter>");
            try
            {
                DecoderMessageFilter filter;
                Assert.True(DecoderMessagePathReader.TryRead(file, out filter));

                MessageGroup layer3 = Assert.Single(filter.Items);
                Assert.Equal("Layer 3", layer3.name);
                Assert.Equal("12", Assert.Single(layer3.Message).index);
                MessageGroup nas = Assert.Single(layer3.MessageGroup1);
                Assert.Equal("Attach Request", Assert.Single(nas.Message).name);
            }
            finally
            {
                file.Delete();
            }
        }

        [Fact]
        public void TryReadFailsWithoutThrowingOnAMissingOrBrokenFile()
        {
            FileInfo file = WriteTempFile("<DecoderMessageFilter><MessageGroup name=\"x\">");
            try
            {
                DecoderMessageFilter filter;
                Assert.False(DecoderMessagePathReader.TryRead(file, out filter));
                Assert.Null(filter);
                Assert.Throws<InvalidOperationException>(() => DecoderMessagePathReader.Read(file));
            }
            finally
            {
                file.Delete();
            }

            Assert.Null(DecoderMessagePathReader.Read(new FileInfo(file.FullName)));
        }
    }
}
