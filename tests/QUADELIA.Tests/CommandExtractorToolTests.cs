using QUADELIA;
using Xunit;

namespace QUADELIA.Tests
{
    public class CommandExtractorToolTests
    {
        [Fact]
        public void ClientTextIsSplitIntoCommandsAndTheUnfinishedRestIsKept()
        {
            var tool = new CommandExtractorTool();
            string rest;

            string[] commands = tool.ExtractCommands("CHS1\r\nMSV?25;UCC\"a;b\"\nRA", out rest);

            Assert.Equal(new[] { "CHS1", "MSV?25", "UCC\"a;b\"" }, commands);
            Assert.Equal("RA", rest);
            Assert.Equal(new[] { "ENU", "2", "KG  " }, tool.ExtractParameters("ENU2,\"KG  \""));
        }
    }
}
