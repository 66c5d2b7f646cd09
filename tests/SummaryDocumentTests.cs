using System.IO;
using System.Reflection;
using Cognex.VS03;
using Cognex.VS03Shared;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    public class SummaryDocumentTests : TestNetwork
    {
        [Fact]
        public void SummaryHoldsTheCheckerAndTheJobOutputs()
        {
            Checker checker = DialogDeviceTests.ConnectFirstChecker();
            try
            {
                CheckMateDocument document = new CheckMateDocument(checker, true, ResolutionEnum.ResolutionFull, null);
                document.SetOutputDelayMilliseconds(1, 437);
                LadderLogicWindow ladder = new LadderLogicWindow();
                ladder.Document = document;
                using (SummaryDocumentDialog dialog = new SummaryDocumentDialog(checker, document, ladder))
                {
                    string dir = (string)typeof(SummaryDocumentDialog).GetField("fileSaveDir_", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    string page = File.ReadAllText(dir + "SummaryDocument.html");
                    Assert.Contains("<b>Name: </b>" + checker.Name, page);
                    Assert.Contains("<td>D1</td><td>AnyFail</td><td>437</td>", page);
                }
            }
            finally
            {
                SensorCollection<Checker>.Only.Disconnect(checker);
            }
        }
    }
}
