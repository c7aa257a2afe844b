using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Common;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.Macros;
using Lanbezo.ITproWork.Core.RequestActions.Controls;
using Lanbezo.ITproWork.Core.Requests.Registry;
using Lanbezo.ITproWork.Core.Requests.Windows;
using Lanbezo.ITproWork.Core.Responses;
using Lanbezo.ITproWork.Core.TaskProperties;
using Lanbezo.ITproWork.Core.Tasks;
using Lanbezo.Utilities;
using Xunit;
using Task = Lanbezo.ITproWork.Core.Classes.Task;

namespace ITproWork.Tests
{
    public class CoreTests
    {
        internal static RequestData ToRequestData(Request request)
        {
            return new RequestData
            {
                RequestType = request.GetType().AssemblyQualifiedName,
                RequestXml = Utils.SerializeObject(request),
                Text = request.Text
            };
        }

        [Fact]
        public void TaskWithFileSnippetAndQuoteTravelsThroughTaskData()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "log line");
            var task = new BugTask { Title = "Crash on save", Description = "It crashes", Pricing = { Amount = 0, CurrencyCode = "" } };
            task.Deadline.Value = 3;
            task.Deadline.Interval = Interval.Hours;
            Assert.True(task.AddProperty(new FileTaskProperty(path)));
            Assert.True(task.AddProperty(new SnippetTaskProperty { Text = "int x = 0;", FileName = "a.cs" }));

            var taskData = TaskData.FromTask(task);
            Assert.Equal("Crash on save", taskData.Title);
            Assert.Equal("It crashes", taskData.Description);
            Assert.Equal("bug", taskData.Tags);
            Assert.Equal("3 Hours", taskData.Deadline);

            var back = (BugTask) Task.FromTaskData(taskData);
            Assert.Equal(task.Title, back.Title);
            Assert.Equal(0, back.Pricing.Amount);
            Assert.True(string.IsNullOrEmpty(back.Pricing.CurrencyCode));
            Assert.Equal(Interval.Hours, back.Deadline.Interval);
            Assert.Equal(task.Created, back.Created);
            var file = back.Properties.OfType<FileTaskProperty>().Single();
            Assert.Equal(Path.GetFileName(path), file.FileName);
            Assert.Equal("log line", System.Text.Encoding.UTF8.GetString(file.Bytes));
            Assert.Equal("a.cs", back.Properties.OfType<SnippetTaskProperty>().Single().FileName);
        }

        [Fact]
        public void PowerShellRequestTravelsAndAnswersWithItsOutput()
        {
            var request = Request.FromRequestData(ToRequestData(new ExecutePowerShellRequest { ScriptText = "echo hello" }));

            request.Execute();

            Assert.Equal("hello", Assert.IsType<TextResponse>(request.Responses.Single()).Text.Trim());
        }

        [Fact]
        public void FailingScriptAnswersWithItsError()
        {
            var request = new ExecutePowerShellRequest { ScriptText = "echo broken >&2; exit 3" };

            request.Execute();

            Assert.Equal("broken", Assert.IsType<ExceptionResponse>(request.Responses.Single()).Text);
        }

        [Fact]
        public void ExportRegistryWithoutKeyAnswersMissingKeyName()
        {
            var request = new ExportRegistryRequest();

            request.Execute();

            Assert.Equal("Missing key name.", Assert.IsType<ErrorResponse>(request.Responses.Single()).Text);
        }

        [Fact]
        public void DenyAnswersWithDenyResponse()
        {
            var request = new ExecutePowerShellRequest { ScriptText = "echo x" };
            request.AddDefaultActions();

            request.Actions.GetByType("DenyRequestAction").Single().Execute();

            Assert.IsType<DenyResponse>(request.Responses.Single());
        }

        [Fact]
        public void DisplayControlShowsReceivedRequestWithAcceptAndDeny()
        {
            var request = Request.FromRequestData(ToRequestData(new ExecutePowerShellRequest { ScriptText = "echo shown" }));
            var control = new RequestDisplayControl();

            control.Init(request);

            Assert.Equal(new[] { "Accept", "Deny" }, Ui.Find<ButtonRequestActionControl>(control).Select(b => b.Text).OrderBy(t => t));
            Assert.Contains(Ui.Find<TextBox>(control), t => t.Text == "echo shown");
            Ui.Find<ButtonRequestActionControl>(control).Single(b => b.Text == "Accept").PerformClick();
            Assert.Equal("shown", request.Responses.OfType<TextResponse>().Single().Text.Trim());
        }

        [Fact]
        public void FillResponsesFillsTypedTextResponse()
        {
            var request = new ExecutePowerShellRequest { ScriptText = "echo x" };
            request.AddResponse(new TextResponse { Input = true });
            var control = new RequestDisplayControl();
            control.Init(request);

            Ui.Find<TextBox>(control).Single(t => !t.ReadOnly).Text = "typed answer";
            control.FillResponses();

            Assert.Equal("typed answer", request.Responses.Single().Text);
        }

        [Fact]
        public void ExpressionEvaluatesAndCodeMacroRuns()
        {
            var context = new Context();
            Assert.Equal("3", Compiler.Evaluate(context, "1 + 2", null));

            var host = new MacroHost(context, new MacroProject("C#", "return Context.Id == Guid.Empty ? 0 : 6 * 7;", "", "", "object"));

            Assert.Equal(42, host.Run(false));
            var saved = (MacroProject) Utils.DeSerializeObject(typeof(MacroProject), Utils.SerializeObject(host.MacroProject), null);
            Assert.Equal(42, new MacroHost(context, saved).Run(false));
        }
    }
}
