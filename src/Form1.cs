/*
 * Keeps user-entered past events, each binary-serialized into its own file in a folder under the
 * roaming application-data path, and shows a live count of the time elapsed since the selected
 * one. On load the folder is created if needed and every event file is listed by its file name.
 * Selecting an entry reads that file back into the current-event fields and the entry controls,
 * and the one-second timer rebuilds the elapsed-time label from those fields. Saving writes a new
 * file named after the short description, and double-clicking deletes the selected file after
 * confirmation. The list text, the file name and the short description are the same string, which
 * is how each handler finds its file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Drarotra.Conversions.GetDurationDescription;


namespace HowLongSince
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Ends in a backslash; fileWithThisShortDescAlreadyExists appends a file name to it by
        /// plain concatenation, so that separator is required.
        /// </summary>
        public String specFldrAppData = String.Empty;
        public System.IO.FileInfo[] fi;

        /// <summary>
        /// The current-event fields feed timer1_Tick and are set when a list entry is selected;
        /// Form1_Load also writes them for each file it reads, so after loading they hold the last
        /// file's values.
        /// </summary>
        public clsHxEvent currentlySelectedEvent;
        public String currentShtDesc;
        public String currentLngDesc;
        public DateTime currentDateTime;
        
        public Form1()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.TopMost = true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // LOAD FOLDER WHERE HISTORICAL EVENTS ARE SAVED
            specFldrAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Drarotra\\HowLongSince\\";
            
            // Historical event files are saved in this folder
            if (!System.IO.Directory.Exists(specFldrAppData))
            {
                System.IO.Directory.CreateDirectory(specFldrAppData);
            }

            this.Text = "How Long Since?";
            this.ShowIcon = false;
            lblHowLongSince.Text = String.Empty;

            // We cannot choose a date in the future.
            dtPickHxEvent.MaxDate = DateTime.Today.AddDays(-1);
            // The custom format hides seconds, but Value still carries the current seconds, and
            // btnSave_Click adds them to the saved time unless the user edits the picker.
            dtPickTime.Value = DateTime.Now;
            dtPickTime.CustomFormat = "h:mm tt";

            // List each saved historical event in 'lstHxEvents'.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(specFldrAppData);

            // An empty folder gives a zero-length array, so the loop is skipped and the list stays
            // empty.
            fi = di.GetFiles("*.hevnt");
            if (fi.GetLength(0) > 0)
            {
                // A file of type .hevnt is a "Historical Event."
                foreach (System.IO.FileInfo finf in fi)
                {
                    // If a file cannot be deserialized, loadHxEventFromFile shows a message and
                    // returns a blank event, and the file name is still listed.
                    clsHxEvent hxEvent = loadHxEventFromFile(finf.FullName);

                    currentDateTime = hxEvent.dtHxEvent;
                    currentLngDesc = hxEvent.longerDesc;
                    currentShtDesc = hxEvent.shortDesc;

                    // The list shows the file name, not the stored shortDesc; the two match
                    // because btnSave_Click names each file after the short description.
                    lstHxEvents.Items.Add(System.IO.Path.GetFileNameWithoutExtension(finf.FullName));
                }
            }

        }

        private void dtPickHxEvent_ValueChanged(object sender, EventArgs e)
        {
            // MaxDate is set to yesterday in Form1_Load, so this check is a second guard against a
            // future date.
            if (this.dtPickHxEvent.Value > DateTime.Today)
            {
                MessageBox.Show("You need to set a date in the PAST...", "Ahem!");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            String sht = this.txtShortDesc.Text.Trim();
            // The length is measured after trimming, so "  ab " becomes "ab", has length 2 and is
            // rejected.
            if (sht.Length < 3)
            {
                MessageBox.Show("You must enter at least three characters for the short description of the historical event.", "Try Again");
                this.txtShortDesc.Focus();
                return;
            }

            String lng = this.txtLongerDesc.Text.Trim();

            // Duplicates are detected only by an existing file with the same name, before any
            // event object is built.
            if (this.fileWithThisShortDescAlreadyExists(sht))
            {
                MessageBox.Show("An event with the supplied short description already exists!", "Event Already Exists");
                return;
            }

            DateTime dt = this.dtPickHxEvent.Value;
            DateTime dtTime = this.dtPickTime.Value;

            // When the date value is at midnight, adding a time of day of 14:30:15 gives that date
            // at 14:30:15.
            DateTime date = dt.Add(dtTime.TimeOfDay);

            clsHxEvent hxEvent = new clsHxEvent(sht, lng, date);

            // SAVE NEW EVENT
            System.IO.FileStream fs = null;
            try
            {
                String fullPathToFile = System.IO.Path.Combine(this.specFldrAppData, sht + ".hevnt");
                // FileShare.None keeps other openers out while the object is written.
                fs = new System.IO.FileStream(fullPathToFile, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.None);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, hxEvent);

                // The list is Sorted, so the new name lands in alphabetical position, and it is
                // only added after Serialize returns without throwing.
                this.lstHxEvents.Items.Add(System.IO.Path.GetFileNameWithoutExtension(fullPathToFile));

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception while attempting to save file: " + ex.Message, "Exception Occurred");
            }
            finally
            {
                // The stream is closed whether or not serialization failed.
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        private bool fileWithThisShortDescAlreadyExists(String shtDesc)
        {
            bool eventDescExists = false;

            String eventFileName = shtDesc + ".hevnt";

            String fileName = this.specFldrAppData + eventFileName;
            if (System.IO.File.Exists(fileName))
            {
                eventDescExists = true;
            }

            return eventDescExists;
        }

        /// <summary>
        /// The FileStream is created outside the try, so a failure to open the file reaches the
        /// caller; only errors during deserialization are caught, shown, and answered with a
        /// default-constructed event.
        /// </summary>
        private clsHxEvent loadHxEventFromFile(String _pathToFile)
        {
            // LOAD A HISTORIC EVENT FROM FILE...
            clsHxEvent hxEvent = new clsHxEvent();

            // Lock the file so that no one else will open it at the same time...
            System.IO.FileStream fs = new System.IO.FileStream(_pathToFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);

            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder limits which type the formatter may create from the stream.
                bf.Binder = new HxEventBinder();
                hxEvent = (clsHxEvent)bf.Deserialize(fs);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error thrown while trying to load a historical event from file: " + ex.Message, "Error Opening File");
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return hxEvent;
        }

        // Only historical events may be read back from an event file.
        private sealed class HxEventBinder : SerializationBinder
        {
            /// <summary>
            /// Only the type's full name is compared and the assembly name is ignored; any other
            /// name throws, and loadHxEventFromFile's catch turns that into a message.
            /// </summary>
            public override Type BindToType(String assemblyName, String typeName)
            {
                if (typeName == typeof(clsHxEvent).FullName)
                {
                    return typeof(clsHxEvent);
                }

                throw new SerializationException("Unexpected type in historical event file: " + typeName);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With no selection the label is left as it was; otherwise it is rebuilt every tick
            // from the current fields.
            if (this.lstHxEvents.SelectedIndex > -1)
            {
                lblHowLongSince.Text = "Time since event" + Environment.NewLine + "\"" + this.currentShtDesc + "\"";
                TimeSpan ts = DateTime.Now.Subtract(this.currentDateTime);

                this.lblHowLongSince.Text += Environment.NewLine;
                // The duration text is split on spaces, and the first five tokens are joined back
                // with single spaces.
                String[] durDescArr = clsGetDurationDesc.getDurationDescMultipleUnits(ts.TotalMilliseconds).Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                String hldr = String.Empty;
                for (int x = 0; x < 5; x++)
                {
                    hldr += durDescArr[x] + " ";
                }

                hldr = hldr.Trim();

                this.lblHowLongSince.Text += hldr;
            }
        }

        private void lstHxEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstHxEvents.SelectedIndex > -1)
            {
                // The file name is rebuilt from the entry text plus the event extension, mirroring
                // how btnSave_Click named it.
                String eventFileName = this.lstHxEvents.Items[this.lstHxEvents.SelectedIndex].ToString() + ".hevnt";
                String fileName = System.IO.Path.Combine(this.specFldrAppData, eventFileName);
                if (System.IO.File.Exists(fileName))
                {
                    this.currentlySelectedEvent = this.loadHxEventFromFile(fileName);

                    this.currentShtDesc = this.currentlySelectedEvent.shortDesc;
                    this.currentLngDesc = this.currentlySelectedEvent.longerDesc;
                    this.currentDateTime = this.currentlySelectedEvent.dtHxEvent;

                    this.txtShortDesc.Text = this.currentShtDesc;
                    this.txtLongerDesc.Text = this.currentLngDesc;

                    // The date part goes to the date picker; the time round-trips through a
                    // short-time string, so 14:30:15 becomes today's date at 14:30 and the seconds
                    // are lost.
                    this.dtPickHxEvent.Value = this.currentDateTime.Date;
                    this.dtPickTime.Value = Convert.ToDateTime(this.currentDateTime.ToShortTimeString());



                }
            }
        }

        private void lstHxEvents_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space with nothing selected does nothing.
            if (this.lstHxEvents.SelectedIndex < 0)
            {
                return;
            }

            // DELETE SELECTED EVENT...
            if (DialogResult.Yes == MessageBox.Show("Are you sure you wish to delete this event?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                String eventFileName = this.lstHxEvents.Items[this.lstHxEvents.SelectedIndex].ToString() + ".hevnt";
                String fileName = System.IO.Path.Combine(this.specFldrAppData, eventFileName);
                if (System.IO.File.Exists(fileName))
                {
                    System.IO.File.Delete(fileName);

                    this.txtShortDesc.Text = String.Empty;
                    this.txtLongerDesc.Text = String.Empty;
                    this.lblHowLongSince.Text = String.Empty;

                    // The entry is removed only after its file is deleted; clearing the selection
                    // then stops timer1_Tick from refreshing the label.
                    this.lstHxEvents.Items.RemoveAt(this.lstHxEvents.SelectedIndex);
                    this.lstHxEvents.SelectedIndex = -1;
                }
            }
        }
        

        
       
    }
}
