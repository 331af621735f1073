/*
 * Tests Form1 by driving its private controls and handlers through reflection. Each test points
 * the application-data folder at a fresh temporary directory and opens a real form with Show. It
 * fills the text boxes and date pickers, then invokes handlers such as btnSave_Click and
 * timer1_Tick. Assertions check the saved .hevnt file, the list box, the fields of the selected
 * event and the label text. Two further tests check the event binder and the duration formatter
 * directly.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Drarotra.Conversions.GetDurationDescription;
using Xunit;

namespace HowLongSince.Tests
{
    /// <summary>
    /// Drives the real Form1 through its private handlers. Each test has its own application-data
    /// folder, so the real user's events are never touched.
    /// </summary>
    public class clsForm1Tests : IDisposable
    {
        /// <summary>
        /// Used by control and call to reach Form1's private instance fields and methods; static
        /// members would not be found with these flags.
        /// </summary>
        private const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

        private String configHome;
        private String eventsFldr;

        public clsForm1Tests()
        {
            // Mono takes the application-data folder from XDG_CONFIG_HOME.
            this.configHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Set in the constructor, before any form is opened, so that each form in the test
            // resolves its event folder inside this temporary directory.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", this.configHome);
            // The folder where saved .hevnt files are expected, used to build the file path
            // checked in the save test.
            this.eventsFldr = Path.Combine(this.configHome, "Drarotra", "HowLongSince");
        }

        public void Dispose()
        {
            // A test may never create the folder, so deletion is guarded; the recursive delete
            // also removes any saved event files.
            if (Directory.Exists(this.configHome))
            {
                Directory.Delete(this.configHome, true);
            }
        }

        [Fact]
        public void SaveWritesEventFileAndListsIt()
        {
            using (Form1 form = this.openForm())
            {
                this.saveEvent(form);

                Assert.True(File.Exists(Path.Combine(this.eventsFldr, "Moon landing.hevnt")));
                Assert.Contains("Moon landing", control<ListBox>(form, "lstHxEvents").Items.Cast<String>());
            }
        }

        [Fact]
        public void StartListsSavedEvents()
        {
            using (Form1 form = this.openForm())
            {
                this.saveEvent(form);
            }

            // The first form is disposed before this one opens, so this list can only come from
            // the file saved earlier.
            using (Form1 form = this.openForm())
            {
                Assert.Equal(new[] { "Moon landing" }, control<ListBox>(form, "lstHxEvents").Items.Cast<String>());
            }
        }

        [Fact]
        public void SelectShowsEventAndTimerCountsTimeSince()
        {
            using (Form1 form = this.openForm())
            {
                this.saveEvent(form);
                Label lbl = control<Label>(form, "lblHowLongSince");

                // Nothing is shown while no event is selected.
                call(form, "timer1_Tick");
                Assert.Equal(String.Empty, lbl.Text);

                control<ListBox>(form, "lstHxEvents").SelectedIndex = 0;

                Assert.Equal("Moon landing", control<TextBox>(form, "txtShortDesc").Text);
                Assert.Equal("One small step", control<TextBox>(form, "txtLongerDesc").Text);
                // The date from dtPickHxEvent (1969-07-20) is combined with the time of day from
                // dtPickTime (20:17) to give 1969-07-20 20:17:00.
                Assert.Equal(new DateTime(1969, 7, 20, 20, 17, 0), form.currentDateTime);

                call(form, "timer1_Tick");
                String[] lines = lbl.Text.Split(new String[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal("Time since event", lines[0]);
                Assert.Equal("\"Moon landing\"", lines[1]);
                // The pattern ends at seconds, so the third line of the label must show no
                // milliseconds.
                Assert.Matches(@"^\d+y \d+d \d+h \d+m \d+s$", lines[2]);
            }
        }

        [Fact]
        public void EventFileRefusesOtherTypes()
        {
            Type binderType = typeof(Form1).GetNestedType("HxEventBinder", BindingFlags.NonPublic);
            BinaryFormatter bf = new BinaryFormatter();
            // The binder type is private and nested, so it is found by reflection and built with
            // its non-public constructor.
            bf.Binder = (SerializationBinder)Activator.CreateInstance(binderType, true);

            using (MemoryStream ms = new MemoryStream())
            {
                // A plain formatter writes an ArrayList, which the binder-equipped formatter must
                // refuse when reading it back.
                new BinaryFormatter().Serialize(ms, new ArrayList());
                ms.Position = 0;

                Assert.Throws<SerializationException>(() => bf.Deserialize(ms));
            }
        }

        [Fact]
        public void DurationDescriptionGivesEveryUnit()
        {
            // 367 days gives 367 / 365 = 1 year with 2 days left over, so the expected text is "1y
            // 2d".
            TimeSpan ts = new TimeSpan(367, 3, 4, 5, 6);

            Assert.Equal("1y 2d 3h 4m 5s 6ms", clsGetDurationDesc.getDurationDescMultipleUnits(ts.TotalMilliseconds));
            // Zero still prints every unit.
            Assert.Equal("0y 0d 0h 0m 0s 0ms", clsGetDurationDesc.getDurationDescMultipleUnits(0));
        }

        /// <summary>
        /// Shows a new form, which runs its Load as the program does.
        /// </summary>
        private Form1 openForm()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private void saveEvent(Form1 _form)
        {
            control<TextBox>(_form, "txtShortDesc").Text = "Moon landing";
            control<TextBox>(_form, "txtLongerDesc").Text = "One small step";
            control<DateTimePicker>(_form, "dtPickHxEvent").Value = new DateTime(1969, 7, 20);
            // Only the time of day of this value is expected to count, as the 20:17 check in the
            // selection test shows.
            control<DateTimePicker>(_form, "dtPickTime").Value = DateTime.Today.Add(new TimeSpan(20, 17, 0));

            call(_form, "btnSave_Click");
        }

        private static T control<T>(Form1 _form, String _name)
        {
            // A wrong name makes GetField return null, which fails with a NullReferenceException;
            // a wrong T fails the cast.
            return (T)typeof(Form1).GetField(_name, PRIVATE).GetValue(_form);
        }

        private static void call(Form1 _form, String _name)
        {
            // Handlers receive the form as sender and empty event arguments, as an (object,
            // EventArgs) handler signature expects.
            typeof(Form1).GetMethod(_name, PRIVATE).Invoke(_form, new Object[] { _form, EventArgs.Empty });
        }
    }
}
