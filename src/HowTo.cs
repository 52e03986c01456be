using System;
using System.IO;
using System.Windows.Forms;

namespace EzDiff
{
    public partial class HowTo : System.Windows.Forms.Form
    {
        public HowTo()
        {
            InitializeComponent();

            // http://stackoverflow.com/questions/1562853/how-do-i-store-and-use-data-in-external-files-with-c-sharp
            try
            {
                // Open the text file using a stream reader.
                using (StreamReader sr = new StreamReader("HowTo.txt"))
                {
                    // Read the stream to a string, and write the string to the text box.
                    String line = sr.ReadToEnd();
                    // The relative path is resolved against the working directory, not necessarily
                    // the program folder.
                    txtHowTo.AppendText(line);
                }
            }
            catch (Exception ex)
            {
                // Read failures are shown in the text box instead of thrown, so the help window
                // still opens.
                txtHowTo.AppendText("The file could not be read:");
                txtHowTo.AppendText(ex.Message);
            }
        }

        #region Events

        private void btnCloseHowTo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion      
    }
}
