/*
 * Builds a ToscaCI test-configuration XML file from a flow name, environment number, module and
 * surrogate ids, and builds or runs the matching ToscaCIClient command. On load the module combo
 * is filled with the folder names under the Reports directory. Create writes the XML as
 * <flow>_<env>.xml under C:\Tosca_Projects\ToscaCI\<module>\. Generate computes the same path into
 * the shared filePath and fileName fields, and Run reads them, so Run only finds the file after
 * Generate has run; before that the path is empty and Run shows its error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ToscaCIIntegrator
{
    public partial class AddFlow : Form
    {
        /// <summary>
        /// Set by btnGenerateCmd_Click and read by btnRun_Click; they keep the last generated
        /// values even if the text boxes change later.
        /// </summary>
        private String command, filePath, fileName;
        public AddFlow()
        {
            InitializeComponent();

            lblStatus.Visible = false;
            lblWarn.Visible = false;

            //SET THE FIELD VALUES OF FILENAME, FILEPATH AND COMMAND TO EMPTY STRING
            filePath = command = fileName = "";
        }

        //ON FORM LOAD
        private void AddFlow_Load(object sender, EventArgs e)
        {
            String path = "C:\\Tosca_Projects\\ToscaCI\\Reports";
            // Only the first level of folders is listed; a missing Reports folder gives an empty
            // combo.
            List<String> lstDir = Directory.Exists(path) ? GetDirectories(path) : new List<String>();
            List<String> lstModules = new List<String>();

            foreach (string dir in lstDir)
            {
                // Keeps the last path segment, e.g. ...\Reports\Billing becomes Billing.
                int i = dir.LastIndexOf(Path.DirectorySeparatorChar);
                if (i > 0)
                    lstModules.Add(dir.Substring(i + 1));
            }
            cmbModule.DataSource = lstModules;

            lblStatus.Visible = false;
            lblWarn.Visible = false;
        }

        //BUTTON CREATE FILE
        private void btnCreateFile_Click(object sender, EventArgs e)
        {
            lblStatus.Visible = false;


            // The three fields are checked for length only, so whitespace counts as input.
            if (txtFlowName.TextLength > 0 && txtEnvName.TextLength > 0 && rtbSurrogateIds.TextLength > 0)
            {
                // RichTextBox separates lines with \n, so this gives one id per line.
                String[] lines = rtbSurrogateIds.Text.Split('\n');
                String SurrogateIds = "";
                // The file is written under the project folder for the module, not the Reports
                // folder the modules are listed from; that folder is created if it does not exist.
                String initialPath = "C:\\Tosca_Projects\\ToscaCI\\" + cmbModule.Text + "\\";

                // For flow Login and environment 3 this is Login_3.xml, the same name Generate
                // builds.
                String file = txtFlowName.Text + "_" + txtEnvName.Text + ".xml";
                foreach (string line in lines)
                {
                    // Lines shorter than two characters are left out, so blank lines add nothing;
                    // ids 101 and 102 give two surrogateId elements.
                    if (line.Length > 1)
                        SurrogateIds = SurrogateIds + "        <surrogateId>" + line + "</surrogateId>\r\n";
                        
                }
                // The ExecutionType is the module text plus Flows, e.g. Billing gives
                // BillingFlows.
                String fileInput = @"<?xml version=""1.0"" encoding=""utf-8"" ?>" + "\r\n" +
                                    "<testConfiguration>\r\n\t<surrogateIds>\r\n"+
                                    SurrogateIds +"    </surrogateIds>\r\n" +
                                    "    <ExecutionTypes>\r\n" +
                                    "        <ExecutionType>"+cmbModule.Text+"Flows</ExecutionType>\r\n" +
                                    "    </ExecutionTypes>\r\n" +
                                    " </testConfiguration>\r\n";

                Directory.CreateDirectory(initialPath);
                System.IO.File.WriteAllText((initialPath + file), fileInput);

                rtbGenerateCmd.Text = "File generated: " + (initialPath + file);
            }
            else
            {
                

                MessageBox.Show("Fields marked in Red are Mandatory!", "Missing Data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblEnvName.ForeColor = System.Drawing.Color.Red;
                lblFlowName.ForeColor = System.Drawing.Color.Red;
                lblSurrogateIds.ForeColor = System.Drawing.Color.Red;
            }

        }

        //HELPER METHOD FOR CORE FLOW
        public List<string> GetDirectories(string path, string searchPattern = "*",
        SearchOption searchOption = SearchOption.TopDirectoryOnly)
        {
            // This branch calls Directory.GetDirectories directly, so an access error here reaches
            // the caller.
            if (searchOption == SearchOption.TopDirectoryOnly)
                return Directory.GetDirectories(path, searchPattern).ToList();

            var directories = new List<string>(GetDirectories(path, searchPattern));

            // The list grows while it is walked: each folder's children are appended and visited
            // later, covering every level breadth first without recursion.
            for (var i = 0; i < directories.Count; i++)
                directories.AddRange(GetDirectories(directories[i], searchPattern));

            return directories;
        }
        /// <summary>
        /// Returns an empty list when access is denied, so one unreadable folder does not stop the
        /// walk.
        /// </summary>
        private List<string> GetDirectories(string path, string searchPattern)
        {
            try
            {
                return Directory.GetDirectories(path, searchPattern).ToList();
            }
            catch (UnauthorizedAccessException)
            {
                return new List<string>();
            }
        }

        //BUTTON CLOSE
        private void btnClose_Click(object sender, EventArgs e)
        {
            lblStatus.Visible = false;
            lblWarn.Visible = false;
            this.Close();
        }

        //BUTTON GENERATE CMD
        private void btnGenerateCmd_Click(object sender, EventArgs e)
        {
            //Check if the FlowName and Environment Number are Specified
            if (txtFlowName.TextLength > 0 && txtEnvName.TextLength > 0 )
            {
                // Same folder and name rule as btnCreateFile_Click, kept in fields for
                // btnRun_Click.
                filePath = "C:\\Tosca_Projects\\ToscaCI\\" + cmbModule.Text + "\\";
                fileName = txtFlowName.Text + "_" + txtEnvName.Text + ".xml";


                command = "cd %TRICENTIS_HOME%\\ToscaCI\\Client\n" +
                        "ToscaCIClient.exe -m local -r \"C:\\Tosca_Projects\\result.xml\" -c \""+ filePath + fileName +"\" -l \"Execution\"  -p \"\" -x \"True\" -workspace \"C:\\Tosca_Projects\\Tosca_Workspaces\\Eltera\\Eltera.tws\" -t junit --debug";


                rtbGenerateCmd.Text = command;

                //Check if the file is existing and Workspaces and ToscaCi Client are existing
                if (!System.IO.File.Exists(filePath + fileName))
                {
                    MessageBox.Show("The command is not yet configured to be used. Please consider creating the configuration first.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (!System.IO.File.Exists("C:\\Tosca_Projects\\Tosca_Workspaces\\Eltera\\Eltera.tws"))
                {
                    MessageBox.Show("Workspace not configured in this machine.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (!System.IO.File.Exists("C:\\Program Files (x86)\\TRICENTIS\\Tosca Testsuite\\ToscaCI\\Client\\ToscaCIClient.exe"))
                {
                    MessageBox.Show("ToscaCIClient is not configured in this machine.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Surrogate ids are not needed for the command, so only two labels are marked.
                MessageBox.Show("Fields marked in Red are Mandatory!", "Missing Data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lblEnvName.ForeColor = System.Drawing.Color.Red;
                lblFlowName.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void rtbGenerateCmd_TextChanged(object sender, EventArgs e)
        {

        }

        private void cmbModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void lblWarn_Click(object sender, EventArgs e)
        {

        }

        private void btnRun_Click(object sender, EventArgs e)
        {

            // Runs only when the configuration file, workspace and client all exist, starting the
            // client with the generated command's second-line arguments; Process.Start does not
            // wait for it.
            if (File.Exists(filePath + fileName) && File.Exists("C:\\Tosca_Projects\\Tosca_Workspaces\\Eltera\\Eltera.tws") && File.Exists("C:\\Program Files (x86)\\TRICENTIS\\Tosca Testsuite\\ToscaCI\\Client\\ToscaCIClient.exe"))
                System.Diagnostics.Process.Start("C:\\Program Files (x86)\\TRICENTIS\\Tosca Testsuite\\ToscaCI\\Client\\ToscaCIClient.exe", "-m local -r \"C:\\Tosca_Projects\\result.xml\" -c \""+filePath+fileName+ "\" -l \"Execution\"  -p \"\" -x \"True\" -workspace \"C:\\Tosca_Projects\\Tosca_Workspaces\\Eltera\\Eltera.tws\" -t junit --debug");
            else
                MessageBox.Show("The command could not be executed.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
