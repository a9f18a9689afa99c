/*
 * Drives a radio over a serial CAT link from a small form. Most handlers open the port, write one
 * five-byte command and close it again, so the port is never held open between events. A
 * one-second timer sends a status command, waits for a 75-byte reply and decodes frequencies,
 * modes and a status byte into the controls. Handlers that let the user type or pick a value stop
 * the timer while the user edits and start it again afterwards, so a poll does not overwrite the
 * entry.
 */
using System;

namespace ft757gxiicontroller
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reply buffer reused by every poll. Only byte 0 and bytes 5 to 24 are decoded.
        /// </summary>
        byte[] Data = new byte[75];
        /// <summary>
        /// Scratch copy of reply byte 0. The decoding subtracts each flag value from it in turn.
        /// </summary>
        int statusbyte;
        /// <summary>
        /// Holds the typed frequency as nine characters: six digits, a point and two digits. Pairs
        /// of these characters become the bytes sent.
        /// </summary>
        char[] sendfreq = new char[5];
        /// <summary>
        /// Tick count taken when the poll command is written, used to time the wait for the reply.
        /// </summary>
        int waitstart;

        public Form1()
        {
            // Load is hooked in code rather than in the designer, so Form1_Load runs when the form
            // loads and fills the port list.
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        /// <summary>
        /// Commands are four parameter bytes followed by a final byte. Here the fourth byte is 1
        /// when the box becomes checked and 0 when it is cleared, with the same final byte both
        /// times. Click fires after an automatic check box has toggled, so Checked already holds
        /// the new state. Click is not raised when the poll sets Checked, so the poll's updates
        /// send nothing back.
        /// </summary>
        private void CheckBox1_Click(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1) + Microsoft.VisualBasic.Strings.Chr(4));
                SerialPort1.Close();
            }
            else
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(4));
                SerialPort1.Close();
            }
        }

        /// <summary>
        /// Same on/off framing as CheckBox1_Click, with its own final byte.
        /// </summary>
        private void CheckBox2_Click(object sender, EventArgs e)
        {
            if (CheckBox2.Checked)
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1) + Microsoft.VisualBasic.Strings.Chr(1));
                SerialPort1.Close();
            }
            else
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1));
                SerialPort1.Close();
            }
        }

        /// <summary>
        /// Same on/off framing, with its own final byte.
        /// </summary>
        private void CheckBox3_Click(object sender, EventArgs e)
        {
            if (CheckBox3.Checked)
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1) + Microsoft.VisualBasic.Strings.Chr(9));
                SerialPort1.Close();
            }
            else
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(9));
                SerialPort1.Close();
            }
        }

        /// <summary>
        /// Same on/off framing, with its own final byte.
        /// </summary>
        private void CheckBox7_Click(object sender, EventArgs e)
        {
            if (CheckBox7.Checked)
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1) + Microsoft.VisualBasic.Strings.Chr(13));
                SerialPort1.Close();
            }
            else
            {
                SerialPort1.Open();
                SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(13));
                SerialPort1.Close();
            }
        }

        /// <summary>
        /// Polling stops as soon as the box is clicked, so a tick cannot replace text being typed.
        /// Pressing Enter in TextBox1_KeyDown starts it again.
        /// </summary>
        private void TextBox1_Click(object sender, EventArgs e)
        {
            Timer1.Stop();
        }

        private void TextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // An entry that is not a number is not sent. Polling resumes, and the next poll
                // shows the radio's frequency again.
                decimal entry;
                if (!decimal.TryParse(TextBox1.Text, out entry))
                {
                    Timer1.Start();
                    return;
                }
                // Format pads and rounds to two decimals. For 14.25 it gives "000014.25". The
                // pairs at indexes 7-8, 4-5, 2-3 and 0-1 are "25", "14", "00" and "00", and the
                // point at index 6 is skipped.
                sendfreq = Microsoft.VisualBasic.Strings.Format(entry, "000000.00").ToCharArray();

                // The port's default ASCII encoding would replace characters above 0x7F, such as
                // 0x99. Code page 1252 writes them as single bytes. The setting stays on the port
                // for later writes.
                SerialPort1.Encoding = System.Text.Encoding.GetEncoding(1252);
                SerialPort1.Open();
                // Val reads each pair with a hex prefix, so the decimal digits "25" become byte
                // 0x25, two digits per byte. The bytes go least significant first, followed by
                // final byte 10. For 14.25 the frame is 0x25 0x14 0x00 0x00 0x0A.
                SerialPort1.Write(Microsoft.VisualBasic.Strings.Chr(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("&H" + sendfreq[7] + sendfreq[8]))).ToString() +
                    Microsoft.VisualBasic.Strings.Chr(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("&H" + sendfreq[4] + sendfreq[5]))) +
                    Microsoft.VisualBasic.Strings.Chr(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("&H" + sendfreq[2] + sendfreq[3]))) +
                    Microsoft.VisualBasic.Strings.Chr(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val("&H" + sendfreq[0] + sendfreq[1]))) + Microsoft.VisualBasic.Strings.Chr(10));
                SerialPort1.Close();
                Timer1.Start();
            }
        }

        /// <summary>
        /// All parameter bytes are zero and the final byte is 8. Button3_Click sends 7 the same
        /// way.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            SerialPort1.Open();
            SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(8));
            SerialPort1.Close();
        }

        /// <summary>
        /// Same zero-parameter framing as Button2_Click, with final byte 7.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            SerialPort1.Open();
            SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(7));
            SerialPort1.Close();
        }

        /// <summary>
        /// Both VFO buttons send final byte 5. The fourth byte is 0 here and 1 in
        /// RadioButton2_Click.
        /// </summary>
        private void RadioButton1_Click(object sender, EventArgs e)
        {
            SerialPort1.Open();
            SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(5));
            SerialPort1.Close();
        }

        private void RadioButton2_Click(object sender, EventArgs e)
        {
            SerialPort1.Open();
            SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1) + Microsoft.VisualBasic.Strings.Chr(5));
            SerialPort1.Close();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // A port that is gone, such as an unplugged adapter, shows the same as a timeout below.
            // The next tick tries again.
            try
            {
                SerialPort1.Open();
            }
            catch (System.IO.IOException)
            {
                Label3.ForeColor = System.Drawing.Color.Black;
                Label3.Text = "Reconnecting to CAT...";
                return;
            }
            // Poll command with zero parameters and final byte 16. The code expects 75 bytes back.
            SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(16));
            waitstart = Environment.TickCount;
            // The loop waits for the full 75-byte reply. It gives up when the port's read timeout
            // (500 ms) has passed, however long each 1 ms sleep takes.
            while (SerialPort1.BytesToRead < 75)
            {
                System.Threading.Thread.Sleep(1);
                if (Environment.TickCount - waitstart > SerialPort1.ReadTimeout)
                {
                    SerialPort1.Close();
                    Label3.ForeColor = System.Drawing.Color.Black;
                    Label3.Text = "Reconnecting to CAT...";
                    return;
                }
            }
            SerialPort1.Read(Data, 0, 75);
            // Closing right after the read leaves the port free for the handlers until the next
            // tick.
            SerialPort1.Close();
            // Each frequency is four BCD bytes, least significant first. Hex gives a byte's two hex
            // digits, which are its two BCD digits. For example, 0x14 gives "14", and the value is
            // 14. Bytes 8, 7, 6, 5 of 0x00 0x14 0x25 0x00 display as 14.25.
            TextBox1.Text = Convert.ToString(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[8])) * 10000 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[7])) * 100 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[6])) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[5])) / 100);

            // The boxes beside VFO A, VFO B and Clarifier use the same four-byte layout at bytes
            // 10-13, 15-18 and 20-23. Each group is followed by one mode byte.
            TextBox2.Text = Convert.ToString(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[13])) * 10000 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[12])) * 100 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[11])) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[10])) / 100);
            TextBox3.Text = Convert.ToString(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[18])) * 10000 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[17])) * 100 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[16])) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[15])) / 100);
            TextBox4.Text = Convert.ToString(Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[23])) * 10000 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[22])) * 100 + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[21])) + Convert.ToDouble(Microsoft.VisualBasic.Conversion.Hex(Data[20])) / 100);
            // A mode byte holds one BCD digit, so Hex gives the same digit. For 0x03 the index is
            // 3, CW-N. The index must be 0 to 5 to match the six modes in each list.
            ComboBox1.SelectedIndex = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Hex(Data[9]));
            ComboBox2.SelectedIndex = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Hex(Data[14]));
            ComboBox3.SelectedIndex = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Hex(Data[19]));
            ComboBox4.SelectedIndex = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Hex(Data[24]));
            // Byte 0 packs flags, and each test below removes the highest remaining one. For 0x2A
            // (42): the value is below 128 and 64, so CheckBox7 is cleared. 42 is at least 32, so
            // ON AIR shows and 10 is left. 10 is under 16, so the controls stay enabled. 10 is at
            // least 8, so VFO B is picked and 2 is left. Clarifier is cleared, 2 sets Split, and
            // Dial Lock stays clear.
            statusbyte = Data[0];

            // Bit 7 is removed without being shown.
            if (statusbyte >= 128)
            {
                statusbyte -= 128;
            }
            if (statusbyte >= 64)
            {
                CheckBox7.Checked = true;
                statusbyte -= 64;
            }
            else
            {
                CheckBox7.Checked = false;
            }
            if (statusbyte >= 32)
            {
                Label3.Text = "ON AIR";
                Label3.ForeColor = System.Drawing.Color.Red;
                statusbyte -= 32;
            }
            else
            {
                Label3.Text = "Receiving";
                Label3.ForeColor = System.Drawing.Color.Green;
            }
            // In memory mode the frequency box, the VFO buttons, the four check boxes and the mode
            // list are disabled. The Up and Down buttons stay enabled.
            if (statusbyte >= 16)
            {
                CheckBox4.Checked = true;
                statusbyte -= 16;
                TextBox1.Enabled = false;
                RadioButton1.Enabled = false;
                RadioButton2.Enabled = false;
                CheckBox1.Enabled = false;
                CheckBox2.Enabled = false;
                CheckBox3.Enabled = false;
                CheckBox7.Enabled = false;
                ComboBox1.Enabled = false;
            }
            else
            {
                CheckBox4.Checked = false;
                TextBox1.Enabled = true;
                RadioButton1.Enabled = true;
                RadioButton2.Enabled = true;
                CheckBox1.Enabled = true;
                CheckBox2.Enabled = true;
                CheckBox3.Enabled = true;
                CheckBox7.Enabled = true;
                ComboBox1.Enabled = true;
            }
            // Both radio buttons sit in the same group box, so checking one clears the other.
            if (statusbyte >= 8)
            {
                RadioButton2.Checked = true;
                statusbyte -= 8;
            }
            else
            {
                RadioButton1.Checked = true;
            }
            if (statusbyte >= 4)
            {
                CheckBox3.Checked = true;
                statusbyte -= 4;
            }
            else
            {
                CheckBox3.Checked = false;
            }
            if (statusbyte >= 2)
            {
                CheckBox2.Checked = true;
                statusbyte -= 2;
            }
            else
            {
                CheckBox2.Checked = false;
            }
            if (statusbyte >= 1)
            {
                CheckBox1.Checked = true;
                statusbyte -= 1;
            }
            else
            {
                CheckBox1.Checked = false;
            }
        }

        /// <summary>
        /// Polling stops while the mode list is open, so a tick cannot change the selection under
        /// the user. Closing the list starts it again.
        /// </summary>
        private void ComboBox1_DropDown(object sender, EventArgs e)
        {
            Timer1.Stop();
        }

        private void ComboBox1_DropDownClosed(object sender, EventArgs e)
        {
            Timer1.Start();
        }

        /// <summary>
        /// Sends the chosen mode as the fourth byte, equal to the list index 0 to 5, with final
        /// byte 12. SelectedIndexChanged is raised for every change of SelectedIndex, whether made
        /// by code or by the user.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SerialPort1.Open();
            if (ComboBox1.SelectedIndex == 0)
            {
                SerialPort1.Write("\0\0\0\0" + Microsoft.VisualBasic.Strings.Chr(12));
            }
            else if (ComboBox1.SelectedIndex == 1)
            {
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(1) + Microsoft.VisualBasic.Strings.Chr(12));
            }
            else if (ComboBox1.SelectedIndex == 2)
            {
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(2) + Microsoft.VisualBasic.Strings.Chr(12));
            }
            else if (ComboBox1.SelectedIndex == 3)
            {
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(3) + Microsoft.VisualBasic.Strings.Chr(12));
            }
            else if (ComboBox1.SelectedIndex == 4)
            {
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(4) + Microsoft.VisualBasic.Strings.Chr(12));
            }
            else if (ComboBox1.SelectedIndex == 5)
            {
                SerialPort1.Write("\0\0\0" + Microsoft.VisualBasic.Strings.Chr(5) + Microsoft.VisualBasic.Strings.Chr(12));
            }
            SerialPort1.Close();
        }

        private void ComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PortName can only be changed while the port is closed. Every exchange closes the
            // port, so a new pick takes effect at the next open.
            SerialPort1.PortName = ComboBox5.SelectedItem.ToString();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ComboBox5.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // With no ports found, nothing is selected and the port keeps its default name.
            if (ComboBox5.Items.Count > 0)
            {
                ComboBox5.SelectedIndex = 0;
            }
        }
    }
}
