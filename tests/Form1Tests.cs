/*
 * Drives Form1 end to end with xUnit. Each test starts a Python radio process on a fixed device
 * path, shows the form and selects that path as its serial port. It then changes controls, raising
 * their protected event methods by reflection where needed, and asserts on what the form displays.
 * Timer1 never fires on its own, so each poll happens exactly where a test calls Tick. xUnit makes
 * a new instance per test and calls Dispose after it, so every test begins with no radio process
 * and no device file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ft757gxiicontroller
{
    /// <summary>
    /// Works Form1 through its controls against the radio stand-in, stubs/radio.py, linked at Link.
    /// The tests share one port, so they stay in this one class and run one after another.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The same path is the argument given to the radio script, the port name the form must
        /// list, and the file StartRadio waits for and StopRadio deletes.
        /// </summary>
        const string Link = "/dev/ttyUSB9";
        Process radio;
        Form1 form;

        void StartRadio(string options = "")
        {
            // The script is found four directories above the test binary's base directory.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/radio.py");
            radio = Process.Start(new ProcessStartInfo("python3", script + " " + Link + " " + options) { UseShellExecute = false });
            // Waits at most 100 × 50 ms, about five seconds, for the script to create Link. If it
            // never appears the loop simply ends, and the failure shows up in a later assertion.
            for (int wait = 0; !File.Exists(Link) && wait < 100; wait++)
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        void StopRadio()
        {
            // The process is gone before Link is removed. Deleting Link matters because otherwise
            // the next StartRadio would see the old file and return before the new script is
            // ready.
            radio.Kill();
            radio.WaitForExit();
            File.Delete(Link);
        }

        /// <summary>
        /// Starts the radio and shows a Form1 as Program does, which runs its Load, then picks the
        /// radio's port in "Serial Port". Nothing pumps messages, so Timer1 ticks only through Tick.
        /// </summary>
        void Start(string options = "")
        {
            StartRadio(options);
            form = new Form1();
            form.Show();
            // Load alone leaves the first listed port chosen, so Link must be selected explicitly
            // for SerialPort1 to use it.
            form.ComboBox5.SelectedItem = Link;
        }

        public void Dispose()
        {
            form?.Dispose();
            StopRadio();
        }

        /// <summary>Raises an event that its control has no public way to raise.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            // Finds a non-public instance method taking exactly e's runtime type, such as
            // OnKeyDown(KeyEventArgs). A wrong name or type makes GetMethod return null, and the
            // Invoke call then throws.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        void Tick()
        {
            // OnTick runs the form's poll synchronously on the test thread, so the lines after
            // Tick see its result.
            Raise(form.Timer1, "OnTick", EventArgs.Empty);
        }

        [Fact]
        public void LoadListsThePortsAndThePickedOneIsUsed()
        {
            StartRadio();
            form = new Form1();
            form.Show();
            Assert.Contains(Link, form.ComboBox5.Items.Cast<string>());
            Assert.Equal(0, form.ComboBox5.SelectedIndex);
            Assert.Equal(form.ComboBox5.Items[0], form.SerialPort1.PortName);
            form.ComboBox5.SelectedItem = Link;
            Assert.Equal(Link, form.SerialPort1.PortName);
        }

        [Fact]
        public void PollShowsFrequenciesModesAndFlags()
        {
            Start();
            // Flags and VFO B are set first so the poll has to visibly clear them back to what the
            // radio reports.
            CheckBox[] flags = { form.CheckBox1, form.CheckBox2, form.CheckBox3, form.CheckBox7 };
            foreach (CheckBox flag in flags)
            {
                flag.Checked = true;
            }
            form.RadioButton2.Checked = true;
            Tick();
            // TextBox1 repeats the active VFO's frequency. Here that is A, matching TextBox2;
            // after VFO B is picked it shows 14195.5, as TextBox3 does here.
            Assert.Equal(new[] { "7074.12", "7074.12", "14195.5", "21285.37" }, new[] { form.TextBox1.Text, form.TextBox2.Text, form.TextBox3.Text, form.TextBox4.Text });
            Assert.Equal(new[] { 0, 0, 1, 2 }, new[] { form.ComboBox1.SelectedIndex, form.ComboBox2.SelectedIndex, form.ComboBox3.SelectedIndex, form.ComboBox4.SelectedIndex });
            Assert.All(flags, flag => Assert.False(flag.Checked));
            Assert.True(form.RadioButton1.Checked);
            Assert.Equal("Receiving", form.Label3.Text);
            Assert.Equal(System.Drawing.Color.Green, form.Label3.ForeColor);
        }

        [Fact]
        public void TypedFrequencyIsSentAndPollingResumes()
        {
            Start();
            // An empty entry followed by Return still turns Timer1 back on.
            Raise(form.TextBox1, "OnClick", EventArgs.Empty);
            form.TextBox1.Text = "";
            Raise(form.TextBox1, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(form.Timer1.Enabled);
            Raise(form.TextBox1, "OnClick", EventArgs.Empty);
            Assert.False(form.Timer1.Enabled);
            form.TextBox1.Text = "14285.99";
            Raise(form.TextBox1, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(form.Timer1.Enabled);
            // Clearing the box first shows that the value after Tick comes from the radio, not
            // from the typed text.
            form.TextBox1.Text = "";
            Tick();
            Assert.Equal("14285.99", form.TextBox1.Text);
            Assert.Equal("14285.99", form.TextBox2.Text);
        }

        [Fact]
        public void EachCheckBoxSwitchesItsFlagOnAndOff()
        {
            Start();
            foreach (CheckBox flag in new[] { form.CheckBox1, form.CheckBox2, form.CheckBox3, form.CheckBox7 })
            {
                // OnClick toggles the box itself, so only the Tick that reads the flag back from
                // the radio makes the assertion meaningful.
                Raise(flag, "OnClick", EventArgs.Empty);
                Tick();
                Assert.True(flag.Checked, flag.Text);
                Raise(flag, "OnClick", EventArgs.Empty);
                Tick();
                Assert.False(flag.Checked, flag.Text);
            }
        }

        [Fact]
        public void UpAndDownStepTheFrequency()
        {
            Start();
            // Button3 raises and Button2 lowers the shown value by 0.10, so 7074.12 goes to
            // 7074.22 and back.
            form.Button3.PerformClick();
            Tick();
            Assert.Equal("7074.22", form.TextBox1.Text);
            form.Button2.PerformClick();
            Tick();
            Assert.Equal("7074.12", form.TextBox1.Text);
        }

        [Fact]
        public void VfoBThenASelectsThem()
        {
            Start();
            form.RadioButton2.PerformClick();
            Tick();
            Assert.True(form.RadioButton2.Checked);
            Assert.Equal("14195.5", form.TextBox1.Text);
            form.RadioButton1.PerformClick();
            Tick();
            Assert.True(form.RadioButton1.Checked);
            Assert.Equal("7074.12", form.TextBox1.Text);
        }

        [Fact]
        public void PickedModeIsSetAndPollingResumes()
        {
            Start();
            // The open drop-down stops polling, so a tick cannot overwrite the pick. Closing it
            // restarts Timer1, and the poll shows mode 5 on both ComboBox1 and ComboBox2.
            Raise(form.ComboBox1, "OnDropDown", EventArgs.Empty);
            Assert.False(form.Timer1.Enabled);
            form.ComboBox1.SelectedIndex = 5;
            Raise(form.ComboBox1, "OnDropDownClosed", EventArgs.Empty);
            Assert.True(form.Timer1.Enabled);
            Tick();
            Assert.Equal(5, form.ComboBox1.SelectedIndex);
            Assert.Equal(5, form.ComboBox2.SelectedIndex);
        }

        [Fact]
        public void TransmitShowsOnAirAndMemoryModeDisablesTheVfoControls()
        {
            Start("--transmit --memory");
            Tick();
            Assert.Equal("ON AIR", form.Label3.Text);
            Assert.Equal(System.Drawing.Color.Red, form.Label3.ForeColor);
            Assert.True(form.CheckBox4.Checked);
            Control[] vfoControls = { form.TextBox1, form.RadioButton1, form.RadioButton2, form.CheckBox1, form.CheckBox2, form.CheckBox3, form.CheckBox7, form.ComboBox1 };
            Assert.All(vfoControls, control => Assert.False(control.Enabled, control.Name));
            // A restart without options puts the radio back to receive, so the same controls must
            // be enabled again.
            StopRadio();
            StartRadio();
            Tick();
            Assert.False(form.CheckBox4.Checked);
            Assert.All(vfoControls, control => Assert.True(control.Enabled, control.Name));
        }

        [Fact]
        public void LostOrSilentRadioShowsReconnectingAndKeepsTheOldValues()
        {
            Start();
            Tick();
            // Killing the process and starting it with --silent, which keeps the port open without
            // replies, must give the same status. TextBox1 keeps the last polled value either way.
            StopRadio();
            Tick();
            Assert.Equal("Reconnecting to CAT...", form.Label3.Text);
            StartRadio();
            Tick();
            StopRadio();
            StartRadio("--silent");
            Tick();
            Assert.Equal("Reconnecting to CAT...", form.Label3.Text);
            Assert.Equal("7074.12", form.TextBox1.Text);
        }
    }
}
