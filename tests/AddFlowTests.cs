/*
 * Drives the real AddFlow window through xUnit, which creates a fresh class instance per test, so
 * each test gets its own run folder and form, and Dispose disposes that form. Get finds controls
 * by Name, Fill sets the environment, flow, surrogate IDs and Billing module, and Click presses a
 * button while recording and closing the message boxes it opens. Assertions then read the files
 * and command text that the buttons produce.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ToscaCIIntegrator;
using Xunit;

// Each test shows the real window in a run folder of its own that it makes the current directory,
// where Mono reads the Windows paths that the code names.
public class AddFlowTests : IDisposable
{
    const string Reports = "C:\\Tosca_Projects\\ToscaCI\\Reports";
    const string Workspace = "C:\\Tosca_Projects\\Tosca_Workspaces\\Eltera\\Eltera.tws";
    const string Client = "C:\\Program Files (x86)\\TRICENTIS\\Tosca Testsuite\\ToscaCI\\Client\\ToscaCIClient.exe";
    const string Configuration = "C:\\Tosca_Projects\\ToscaCI\\Billing\\Login_3.xml";

    readonly AddFlow form;

    public AddFlowTests()
    {
        string run = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // Two subfolders plus a plain file let the first test check that only directories become
        // module choices.
        Directory.CreateDirectory(Path.Combine(run, Reports, "Billing"));
        Directory.CreateDirectory(Path.Combine(run, Reports, "Claims"));
        File.WriteAllText(Path.Combine(run, Reports, "notes.txt"), "");
        // Set before AddFlow is created and shown, so the folders it lists at start come from this
        // run folder.
        Directory.SetCurrentDirectory(run);
        form = new AddFlow();
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    T Get<T>(string name) where T : Control
    {
        return (T)form.Controls[name];
    }

    void Fill(string env, string flow, string surrogateIds)
    {
        Get<TextBox>("txtEnvName").Text = env;
        Get<TextBox>("txtFlowName").Text = flow;
        Get<RichTextBox>("rtbSurrogateIds").Text = surrogateIds;
        // With flow Login and environment 3, this module choice yields the configuration path
        // Billing\Login_3.xml.
        Get<ComboBox>("cmbModule").SelectedItem = "Billing";
    }

    // Clicks a button and returns the titles of the message boxes it showed, closing each.
    List<string> Click(string button)
    {
        var shown = new List<string>();
        using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
        {
            // The modal box runs its own message loop during PerformClick, so these ticks still
            // fire; ToList copies OpenForms before any box is closed.
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    shown.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            // The timer is disposed once the click returns, so boxes opened later are not caught.
            Get<Button>(button).PerformClick();
        }
        return shown;
    }

    [Fact]
    public void StartListsTheReportsSubfolders()
    {
        Assert.Equal(new[] { "Billing", "Claims" }, Get<ComboBox>("cmbModule").Items.Cast<string>().OrderBy(m => m));
    }

    [Fact]
    public void CreateFileWritesTheConfigurationOrMarksTheMissingFields()
    {
        // With the environment name empty, one Missing Data box appears and no file lands in the
        // run folder.
        Fill("", "Login", "ID1");
        Assert.Equal(new[] { "Missing Data!" }, Click("btnCreateFile"));
        foreach (string label in new[] { "lblEnvName", "lblFlowName", "lblSurrogateIds" })
            Assert.Equal(System.Drawing.Color.Red, Get<Label>(label).ForeColor);
        Assert.Empty(Directory.GetFiles("."));

        // The blank line between the IDs is absent from the written surrogateId list.
        Fill("3", "Login", "ID1\n\nID2");
        Assert.Empty(Click("btnCreateFile"));
        var config = XDocument.Load(Configuration);
        Assert.Equal(new[] { "ID1", "ID2" }, config.Descendants("surrogateId").Select(s => s.Value));
        Assert.Equal("BillingFlows", config.Descendants("ExecutionType").Single().Value);
        Assert.Equal("File generated: " + Configuration, Get<RichTextBox>("rtbGenerateCmd").Text);
    }

    [Fact]
    public void GenerateCommandNamesTheConfigurationAndWarnsWhatIsMissing()
    {
        Fill("3", "Login", "");
        // Empty surrogate IDs still produce a command, after three Warning boxes.
        Assert.Equal(new[] { "Warning!", "Warning!", "Warning!" }, Click("btnGenerateCmd"));
        Assert.Contains("ToscaCIClient.exe -m local -r \"C:\\Tosca_Projects\\result.xml\" -c \"" + Configuration + "\"",
            Get<RichTextBox>("rtbGenerateCmd").Text);
    }

    [Fact]
    public void RunCommandStartsTheClientOrShowsTheError()
    {
        // Before the workspace and client files exist, Run shows one Error box.
        Assert.Equal(new[] { "Error!" }, Click("btnRun"));

        File.WriteAllText(Workspace, "");
        // Substring(3) drops the drive prefix, so the source becomes "/Program Files
        // (x86)/TRICENTIS/Tosca Testsuite/ToscaCI/Client/ToscaCIClient.exe".
        File.Copy("/" + Client.Substring(3).Replace('\\', '/'), Client);
        Fill("3", "Login", "ID1\nID2");
        Click("btnCreateFile");
        Assert.Empty(Click("btnGenerateCmd"));
        Assert.Empty(Click("btnRun"));

        XDocument result = null;
        // The client runs as its own process, so this polls every 200 ms for up to 60 s, ignoring
        // a missing or half-written result.
        for (var clock = Stopwatch.StartNew(); result == null && clock.Elapsed.TotalSeconds < 60; Thread.Sleep(200))
        {
            try { result = XDocument.Load("C:\\Tosca_Projects\\result.xml"); }
            catch (Exception e) when (e is IOException || e is System.Xml.XmlException) { }
        }
        Assert.NotNull(result);
        Assert.Equal(new[] { "ID1", "ID2" }, result.Descendants("testcase").Select(t => (string)t.Attribute("name")));
    }

    [Fact]
    public void CloseClosesTheWindow()
    {
        Click("btnClose");
        // Closing a shown modeless form disposes it.
        Assert.True(form.IsDisposed);
    }
}
