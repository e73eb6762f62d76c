/*
 * Handles the events of a Windows Forms window that configures a barrier device over a serial
 * port. Its combo boxes are drawn by the code itself. The master/slave choice sets the
 * start-address range and marks the configuration as changed. Settings are loaded from and saved
 * to .ops files through IniFile. The COM port list is filled from WMI and the registry when it
 * opens and cut down to the bare port name when it closes. The handlers share form state such as
 * AutoBaudRate, usrMod, ConfigurationIsChanged and the firmware version strings.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
	public partial class Barriera : Form
	{
		/// <summary>
		/// Standard designer dispose: components is only created when the designer added components
		/// that need disposing, so it may be null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void comboMasterSlave_SelectedIndexChanged(object sender, EventArgs e)
		{
			// usrMod follows the selection only while AutoBaudRate is false. Changing
			// Minimum/Maximum makes the NumericUpDown clamp its current Value, so a start address
			// of 100 becomes 500 when switching to master.
			if (comboMasterSlave.SelectedIndex == 0)
			{
				if (!AutoBaudRate)
				{
					usrMod = modalita.MASTER;
				}
				ToolTip1.SetToolTip(btnAutoReg, "Funzione disponibile solo nelle barriere con opzione RA");
				ToolTip1.SetToolTip(btnResetAutoreg, "Click per cancellare l'autoregolazione");
				numericMBAddress.Enabled = true;
				numericStartAddress.Enabled = true;
				numericStartAddress.Minimum = 500m;
				numericStartAddress.Maximum = 12287m;
			}
			else if (comboMasterSlave.SelectedIndex == 1)
			{
				if (!AutoBaudRate)
				{
					usrMod = modalita.SLAVE;
				}
				ToolTip1.SetToolTip(btnAutoReg, "Funzione disponibile solo nelle barriere con opzione RA");
				ToolTip1.SetToolTip(btnResetAutoreg, "Click per cancellare l'autoregolazione");
				numericStartAddress.Minimum = 0m;
				numericStartAddress.Maximum = 65535m;
			}
			// Runs for any selection, including -1, so every change is scheduled for a delayed
			// save.
			ConfigurationIsChanged = true;
			delaySave();
		}

		private void comboBoxBaudrate_TextUpdate(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Index is -1 when the control draws with no item selected, so nothing is painted then.
		/// The brush is created per item and disposed by the using block. The owner-drawn handlers
		/// below follow the same pattern.
		/// </summary>
		private void comboBoxBaudrate_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboBoxBaudrate.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		/// <summary>
		/// Draws whatever text the item holds at that moment, which is "PORTNAME caption" while the
		/// list is open and only the port name after it closes.
		/// </summary>
		private void comboBoxComPort_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboBoxComPort.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void comboMasterSlave_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboMasterSlave.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void cmbFunction_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(cmbFunction.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void comboBoxDirection_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboBoxDirection.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void comboBoxMode_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboBoxMode.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void cmbRisoluzione_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(cmbRisoluzione.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void comboBoxRetention_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboBoxRetention.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void comboBoxTipoMemorizzazione_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index >= 0)
			{
				e.DrawBackground();
				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(comboBoxTipoMemorizzazione.Items[e.Index].ToString(), e.Font, brush, e.Bounds);
				}
				e.DrawFocusRectangle();
			}
		}

		private void checkBoxManualConnection_CheckedChanged(object sender, EventArgs e)
		{
			// Checking manual connection turns automatic baud detection off and disables the
			// settings button.
			AutoBaudRate = !checkBoxManualConnection.Checked;
			btnImpostazioni.Enabled = !checkBoxManualConnection.Checked;
		}

		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "Open Optoscan files (.ops)|*.ops";
				openFileDialog.FilterIndex = 2;
				openFileDialog.RestoreDirectory = true;
				// Cancelling the dialog leaves every control unchanged.
				if (openFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				IniFile iniFile = new IniFile(openFileDialog.FileName);
				version = iniFile.Read("FirmwareVersion");
				date_compiled = iniFile.Read("DateCompiled");
				time_compiled = iniFile.Read("TimeCompiled");
				string text = iniFile.Read("BaudRate");
				// Any missing or unrecognised baud rate falls back to index 0, the same as 19200.
				if (text == "19200")
				{
					comboBoxBaudrate.SelectedIndex = 0;
				}
				else if (text == "38400")
				{
					comboBoxBaudrate.SelectedIndex = 1;
				}
				else if (text == "57600")
				{
					comboBoxBaudrate.SelectedIndex = 2;
				}
				else if (text == "115200")
				{
					comboBoxBaudrate.SelectedIndex = 3;
				}
				else
				{
					comboBoxBaudrate.SelectedIndex = 0;
				}
				// ushort.Parse throws on a missing or non-numeric key, and an index beyond a
				// combo's items throws, so a partly written file can leave the form half loaded.
				// Setting comboMasterSlave.SelectedIndex raises its SelectedIndexChanged handler
				// when the index changes, which resets the start-address range and calls
				// delaySave.
				numericMBAddress.Value = ushort.Parse(iniFile.Read("ModBus Address"));
				comboBoxDirection.SelectedIndex = ushort.Parse(iniFile.Read("ScanDirection"));
				comboMasterSlave.SelectedIndex = ushort.Parse(iniFile.Read("MasterSlave"));
				comboBoxMode.SelectedIndex = ushort.Parse(iniFile.Read("Mode"));
				comboBoxRetention.SelectedIndex = ushort.Parse(iniFile.Read("Retention"));
				comboBoxTipoMemorizzazione.SelectedIndex = ushort.Parse(iniFile.Read("MemorizationType"));
				numericUpDownDebBuco.Value = ushort.Parse(iniFile.Read("DebounceFilter"));
				txtnRaggi.Text = iniFile.Read("NumbersOfBeam");
			}
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = "bin files (*.ops)|*.ops";
				saveFileDialog.FilterIndex = 2;
				saveFileDialog.Title = "Save Optoscan File";
				saveFileDialog.RestoreDirectory = true;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// BaudRate is stored as the visible text and the combos as indexes, matching
					// how the load handler reads each key back. NumbersOfBeam comes from NumRaggi
					// but is loaded into txtnRaggi.Text.
					IniFile iniFile = new IniFile(saveFileDialog.FileName);
					iniFile.Write("FirmwareVersion", version);
					iniFile.Write("DateCompiled", date_compiled);
					iniFile.Write("TimeCompiled", time_compiled);
					iniFile.Write("BaudRate", comboBoxBaudrate.Text);
					iniFile.Write("ModBus Address", numericMBAddress.Value.ToString());
					iniFile.Write("ScanDirection", comboBoxDirection.SelectedIndex.ToString());
					iniFile.Write("MasterSlave", comboMasterSlave.SelectedIndex.ToString());
					iniFile.Write("Mode", comboBoxMode.SelectedIndex.ToString());
					iniFile.Write("Retention", comboBoxRetention.SelectedIndex.ToString());
					iniFile.Write("MemorizationType", comboBoxTipoMemorizzazione.SelectedIndex.ToString());
					iniFile.Write("DebounceFilter", numericUpDownDebBuco.Value.ToString());
					iniFile.Write("NumbersOfBeam", NumRaggi.ToString());
				}
			}
		}

		private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The version is read from the entry assembly's file. CompanyName and ProductName are
			// the form's properties taken from that assembly's attributes.
			FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
			MessageBox.Show("Version: " + versionInfo.FileVersion + "\n\r" + CompanyName, ProductName, MessageBoxButtons.OK);
		}

		private void comboBoxComPort_DropDownClosed(object sender, EventArgs e)
		{
			if (comboBoxComPort.Items.Count != 0)
			{
				// Keeps only the text before the first space, so "COM3 USB Serial Device" becomes
				// "COM3". If no port name was found, the item starts with a space and becomes
				// empty.
				string[] parti = comboBoxComPort.Text.Split(' ');
				comboBoxComPort.Items[comboBoxComPort.SelectedIndex] = parti[0];
			}
		}

		private void comboBoxComPort_DropDown(object sender, EventArgs e)
		{
			// The list is rebuilt from the current devices each time it opens, so the previous
			// selection is discarded.
			comboBoxComPort.Items.Clear();
			using (ManagementClass managementClass = new ManagementClass("Win32_PnPEntity"))
			{
				foreach (ManagementObject instance in managementClass.GetInstances())
				{
					object propertyValue = instance.GetPropertyValue("ClassGuid");
					// Only Plug and Play devices whose ClassGuid, uppercased, equals this fixed
					// GUID are listed.
					if (propertyValue != null && propertyValue.ToString().ToUpper() == "{4D36E978-E325-11CE-BFC1-08002BE10318}")
					{
						string caption = instance.GetPropertyValue("Caption").ToString();
						string pnpDeviceId = instance.GetPropertyValue("PnpDeviceID").ToString();
						// The port name comes from the device's "Device Parameters" registry key.
						// A missing value gives "", and a missing key gives null, which the
						// concatenation below treats as empty.
						string portName = Registry.GetValue("HKEY_LOCAL_MACHINE\\System\\CurrentControlSet\\Enum\\" + pnpDeviceId + "\\Device Parameters", "PortName", "")?.ToString();
						// Drops a trailing " (COMn)" from the caption, so "USB Serial Device
						// (COM3)" becomes "USB Serial Device". A match at position 0 is not cut.
						int comIndex = caption.IndexOf(" (COM");
						if (comIndex > 0)
						{
							caption = caption.Substring(0, comIndex);
						}
						comboBoxComPort.Items.Add(portName + " " + caption);
					}
				}
			}
			// The drop-down is made 30 wider than the width DropDownWidth returns for these items.
			comboBoxComPort.DropDownWidth = DropDownWidth(comboBoxComPort) + 30;
			if (comboBoxComPort.Items.Count != 0)
			{
				comboBoxComPort.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The timer acts once: it re-enables the settings button and then stops itself.
		/// </summary>
		private void timer5_Tick(object sender, EventArgs e)
		{
			btnImpostazioni.Enabled = true;
			timer5.Enabled = false;
		}
	}
}
