/*
 * Turns the form's selections and a frequency value into a full set of timing, voltage and option
 * values, written as text into the form's output fields when the fast-preset button fires.
 * Calculate_FAST_BTN first checks the manual inputs and calls ParseManualSetting. It then picks
 * one block by MT.SelectedIndex and, inside it, a profile by profileversion.SelectedIndex and a
 * band by frequency. Most blocks copy fixed numbers from a table, while the MT index 2 and 3
 * blocks load input strings, call ParsePresets and scale the resulting fields by frequency/2000.
 * Accepted blocks end with shared helpers such as Termination, VTTDDR and Advanced, and the method
 * closes with v_drammin, GDM_CHANGE and SOC; a rejected combination instead shows a message, calls
 * ErrorClearGroupbox and returns before those last three calls.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace Ryzen_DRAM_Calculator_1._5._0
{
	public partial class MainForm : MetroForm
	{
		public MainForm()
		{
			// InitializeComponent creates the controls that the handler below reads and writes, so
			// it has to run before any click can reach Calculate_FAST_BTN.
			InitializeComponent();
		}

		/// <summary>
		/// Click handler for the fast-preset button. Its whole result is the text it leaves in the
		/// output fields, and any field that a path does not write keeps the text it already had. A
		/// path either writes timings, voltages and options and then runs v_drammin, GDM_CHANGE and
		/// SOC, or shows a message, calls ErrorClearGroupbox and returns.
		/// </summary>
		private void Calculate_FAST_BTN(object sender, EventArgs e)
		{
			// The empty-field check blocks only when profileversion index is 3. With indexes 0 to
			// 2, blank inputs pass on to ParseManualSetting, and the MT index 2 and 3 blocks
			// overwrite several of those boxes themselves. BCLK and the ten timing input boxes are
			// checked together with the MT and CPU text.
			if ((string.IsNullOrEmpty(MT.Text) || string.IsNullOrEmpty(CPU.Text) || string.IsNullOrEmpty(TCLin.Text) || string.IsNullOrEmpty(TRCDWRin.Text) || string.IsNullOrEmpty(TRCDRDin.Text) || string.IsNullOrEmpty(TRPin.Text) || string.IsNullOrEmpty(TRASin.Text) || string.IsNullOrEmpty(TRCin.Text) || string.IsNullOrEmpty(TRRDSin.Text) || string.IsNullOrEmpty(TRRDLin.Text) || string.IsNullOrEmpty(TFAWin.Text) || string.IsNullOrEmpty(TRFCin.Text) || string.IsNullOrEmpty(BCLK.Text)) && profileversion.SelectedIndex == 3)
			{
				// This message is the only effect of the check: the else below is skipped, so no
				// field is written and no helper runs.
				MessageBox.Show("Enter the values!", "Error", MessageBoxButtons.OK);
			}
			else
			{
				// CPU indexes 2 and 3 only add an advisory message. Once it is dismissed, the
				// calculation continues exactly as for any other CPU index.
				if (CPU.SelectedIndex == 2 || CPU.SelectedIndex == 3)
				{
					MessageBox.Show("Number of modules per 2 channels. Example. If the total number of modules is 4, select 2, if 8 modules - select 4.", "Warning", MessageBoxButtons.OK);
				}
				// Runs before the first read of frequency, so every band comparison and scaling
				// step below sees the state left after this call.
				ParseManualSetting();
				// These three labels are written before any MT block and before any frequency
				// check, so they already hold these values when a later branch rejects the input.
				Preset.Text = "Fast preset";
				MC.Text = "Disabled";
				sizeinter.Text = "512";
				// MT index 0 is the only block with four working profile indexes. A frequency
				// above 3866 is turned away before any timing is written. The remaining path is a
				// table lookup keyed on profile, then frequency band, then sometimes
				// MR.SelectedIndex, and it ends with Termination, VTTDDR and Advanced(0.01, 0.01).
				if (MT.SelectedIndex == 0)
				{
					if (frequency > 3866.0)
					{
						// Every rejection in this method uses the same three steps: message,
						// ErrorClearGroupbox, return. The return skips every later MT block as
						// well as v_drammin, GDM_CHANGE and SOC at the end of the method.
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					// powerdown and tcke are written here for every MT index 0 profile, ahead of
					// the profile split. Profile index 2 writes powerdown again with the same
					// text.
					powerdown.Text = "Disabled";
					tcke.Text = "1";
					// Profile index 0 passes 160 and 168 to TRFC and TRFCalt. None of its bands
					// write trfc or trfcalt directly, unlike the MT index 1, 4 and 5 tables.
					if (profileversion.SelectedIndex == 0)
					{
						this.TRFC(160.0);
						this.TRFCalt(168.0);
						// Each band tests frequency > lower and <= upper, so a value sitting
						// exactly on an edge belongs to the lower band; for example, 3200 falls in
						// (3133, 3200]. Every band up to 3666 writes the same 20 fields, from
						// vdramrec through geardown.
						if (frequency <= 3133.0)
						{
							vdramrec.Text = "1.35";
							vdramalt.Text = "1.36";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "6";
							// geardown is written as Disabled in every band of this profile up to
							// 3666. Above 3666 it is written only on the MR index 0 path.
							geardown.Text = "Disabled";
						}
						else if (frequency > 3133.0 && frequency <= 3200.0)
						{
							vdramrec.Text = "1.35";
							vdramalt.Text = "1.36";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3200.0 && frequency <= 3266.0)
						{
							vdramrec.Text = "1.35";
							vdramalt.Text = "1.36";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3266.0 && frequency <= 3333.0)
						{
							vdramrec.Text = "1.35";
							vdramalt.Text = "1.37";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3333.0 && frequency <= 3400.0)
						{
							vdramrec.Text = "1.36";
							vdramalt.Text = "1.38";
							tcl.Text = "14";
							trcdwr.Text = "14";
							// From here up to 3533, trcdrd depends on MR: index 0 keeps 14 and any
							// other index gets 15. Every other field is the same for both.
							if (MR.SelectedIndex == 0)
							{
								trcdrd.Text = "14";
							}
							else
							{
								trcdrd.Text = "15";
							}
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3400.0 && frequency <= 3466.0)
						{
							// (3400, 3466] repeats the band below field for field, including the
							// MR split on trcdrd.
							vdramrec.Text = "1.36";
							vdramalt.Text = "1.38";
							tcl.Text = "14";
							trcdwr.Text = "14";
							if (MR.SelectedIndex == 0)
							{
								trcdrd.Text = "14";
							}
							else
							{
								trcdrd.Text = "15";
							}
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3466.0 && frequency <= 3533.0)
						{
							// (3466, 3533] raises only the two voltages, to 1.37 and 1.39.
							vdramrec.Text = "1.37";
							vdramalt.Text = "1.39";
							tcl.Text = "14";
							trcdwr.Text = "14";
							if (MR.SelectedIndex == 0)
							{
								trcdrd.Text = "14";
							}
							else
							{
								trcdrd.Text = "15";
							}
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3533.0 && frequency <= 3600.0)
						{
							// (3533, 3600] drops the MR split, so trcdrd is 15 for every MR index,
							// and it raises trdrd and twrwr to 4.
							vdramrec.Text = "1.37";
							vdramalt.Text = "1.40";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "15";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3600.0 && frequency <= 3666.0)
						{
							// (3600, 3666] lengthens tras and trc to 30 and 44, raises trdwr to 9
							// and raises both voltages.
							vdramrec.Text = "1.38";
							vdramalt.Text = "1.42";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "15";
							trp.Text = "14";
							tras.Text = "30";
							trc.Text = "44";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "9";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3666.0 && frequency <= 3733.0)
						{
							// Above 3666, the MR index picks between two complete primary sets.
							// Index 0 gets 15 for tcl, trcdrd, trcdwr and trp, with tcwl 14 and
							// trdwr 10. Any other index gets 16 for those, with tcwl 16, trdwr 8
							// and lower voltages. The shared lines after the if/else then fill the
							// secondary timings, which are identical for both.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.39";
								tcl.Text = "15";
								trcdrd.Text = "15";
								trcdwr.Text = "15";
								trp.Text = "15";
								tras.Text = "30";
								trc.Text = "46";
								tcwl.Text = "14";
								trdwr.Text = "10";
								geardown.Text = "Disabled";
							}
							else
							{
								// The non-zero MR path does not write geardown, so that field
								// keeps whatever text it had before this click.
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "16";
								trcdrd.Text = "16";
								trcdwr.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3733.0 && frequency <= 3800.0)
						{
							// (3733, 3800] repeats the previous band except for a slightly higher
							// alt voltage on both MR paths.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.40";
								tcl.Text = "15";
								trcdrd.Text = "15";
								trcdwr.Text = "15";
								trp.Text = "15";
								tras.Text = "30";
								trc.Text = "46";
								tcwl.Text = "14";
								trdwr.Text = "10";
								geardown.Text = "Disabled";
							}
							else
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.37";
								tcl.Text = "16";
								trcdrd.Text = "16";
								trcdwr.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3800.0 && frequency <= 3866.0)
						{
							// (3800, 3866] raises both voltages on the MR index 0 path and only
							// the alt voltage on the other path. The timings match the band below.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.38";
								vdramalt.Text = "1.42";
								tcl.Text = "15";
								trcdrd.Text = "15";
								trcdwr.Text = "15";
								trp.Text = "15";
								tras.Text = "30";
								trc.Text = "46";
								tcwl.Text = "14";
								trdwr.Text = "10";
								geardown.Text = "Disabled";
							}
							else
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.38";
								tcl.Text = "16";
								trcdrd.Text = "16";
								trcdwr.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3866.0)
						{
							MessageBox.Show("Coming in 1.7.2 !", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
					}
					else if (profileversion.SelectedIndex == 1)
					{
						// Profile index 1 passes 168 and 192 to TRFC and TRFCalt. It uses the same
						// band edges as profile 0, but several bands split the voltages, and later
						// the timings, by MR and DIMM.
						this.TRFC(168.0);
						this.TRFCalt(192.0);
						if (frequency <= 3133.0)
						{
							vdramrec.Text = "1.35";
							vdramalt.Text = "1.36";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "6";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3133.0 && frequency <= 3200.0)
						{
							// MR index 0 is tested first, so DIMM index 2 matters only when MR is
							// not 0. For example, MR 0 with DIMM 2 still gets 1.35/1.36. If MR is
							// neither 0 nor 1 and DIMM is not 2, neither branch runs and both
							// voltage fields keep their earlier text.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.37";
							}
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3200.0 && frequency <= 3266.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.37";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.38";
							}
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3266.0 && frequency <= 3333.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.37";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.39";
							}
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "14";
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3333.0 && frequency <= 3400.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.38";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.38";
								vdramalt.Text = "1.400";
							}
							tcl.Text = "14";
							trcdwr.Text = "14";
							if (MR.SelectedIndex == 0)
							{
								trcdrd.Text = "14";
							}
							else
							{
								trcdrd.Text = "15";
							}
							trp.Text = "14";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3400.0 && frequency <= 3466.0)
						{
							// From 3400 the MR split also covers the primary timings: index 0
							// keeps 14-14-15-14 with tcwl 14, and index 1 moves to 16 throughout
							// with tcwl 16. The second test here checks MR index 1 alone, with no
							// DIMM test, so any other MR index leaves the voltages and these
							// timings untouched.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.38";
								vdramalt.Text = "1.40";
								tcl.Text = "14";
								trcdwr.Text = "14";
								trcdrd.Text = "15";
								trp.Text = "14";
								tcwl.Text = "14";
								tras.Text = "30";
								trc.Text = "44";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "16";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							trtp.Text = "8";
						}
						else if (frequency > 3466.0 && frequency <= 3533.0)
						{
							// In (3466, 3533], the MR index 0 set moves to 15 for tcl, trcdwr,
							// trcdrd, trp and tcwl, and trdrd and twrwr rise to 4 on both paths.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.38";
								tcl.Text = "15";
								trcdwr.Text = "15";
								trcdrd.Text = "15";
								trp.Text = "15";
								tcwl.Text = "15";
								tras.Text = "30";
								trc.Text = "46";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.37";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "16";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3533.0 && frequency <= 3600.0)
						{
							// In (3533, 3600], the MR index 1 path lengthens trcdrd to 17 while
							// keeping tcl, trcdwr and trp at 16.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.38";
								vdramalt.Text = "1.40";
								tcl.Text = "15";
								trcdwr.Text = "15";
								trcdrd.Text = "15";
								trp.Text = "15";
								tcwl.Text = "15";
								tras.Text = "30";
								trc.Text = "46";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3600.0 && frequency <= 3666.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.40";
								vdramalt.Text = "1.42";
								tcl.Text = "15";
								trcdwr.Text = "15";
								trcdrd.Text = "16";
								trp.Text = "15";
								tcwl.Text = "15";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.38";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3666.0 && frequency <= 3733.0)
						{
							// At (3666, 3733], the MR index 0 path switches to the 16-16-16-16 set
							// with the lowest voltages, while index 1 keeps trcdrd 17 and higher
							// voltages. The voltage order between the two paths is the reverse of
							// the bands below.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "16";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.39";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3733.0 && frequency <= 3800.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.37";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "16";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.38";
								vdramalt.Text = "1.40";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "32";
								trc.Text = "48";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3800.0 && frequency <= 3866.0)
						{
							// (3800, 3866] lengthens tras and trc to 34 and 50 on both paths, and
							// trcdrd is 17 on both.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.38";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "34";
								trc.Text = "50";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								vdramrec.Text = "1.40";
								vdramalt.Text = "1.42";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "16";
								tcwl.Text = "16";
								tras.Text = "34";
								trc.Text = "50";
								trdwr.Text = "8";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3866.0)
						{
							MessageBox.Show("Coming in 1.7.2 !", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
					}
					else if (profileversion.SelectedIndex == 2)
					{
						// Profile index 2 has its own ceiling of 3600, inside the 3866 limit
						// above. It calls neither TRFC nor TRFCalt, so this method writes nothing
						// to trfc or trfcalt on this path.
						if (frequency > 3600.0)
						{
							MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						powerdown.Text = "Disabled";
						// These bands keep the (lower, upper] edges of the other profiles. Only
						// the MR index 0 path writes geardown. The MR index 1 or DIMM index 2 path
						// writes the voltages, and from 3133 up the timings too, but leaves
						// geardown as it was.
						if (frequency <= 3133.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.37";
							}
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "15";
							trp.Text = "15";
							tras.Text = "30";
							trc.Text = "48";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "7";
						}
						else if (frequency > 3133.0 && frequency <= 3200.0)
						{
							// From (3133, 3200], the MR split carries the primary timings. Index 0
							// uses tcl 15 with tcwl 14 and trdwr 8, and the other path uses 16
							// with tcwl 16 and trdwr 7. On both paths trc grows by 2 per band,
							// from 50 to 52 to 54.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "15";
								trcdwr.Text = "15";
								trcdrd.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "50";
								tcwl.Text = "14";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "50";
								tcwl.Text = "16";
								trdwr.Text = "7";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							trtp.Text = "8";
						}
						else if (frequency > 3200.0 && frequency <= 3266.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.37";
								tcl.Text = "15";
								trcdwr.Text = "15";
								trcdrd.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "52";
								tcwl.Text = "14";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.36";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "16";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "52";
								tcwl.Text = "16";
								trdwr.Text = "7";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							trtp.Text = "8";
						}
						else if (frequency > 3266.0 && frequency <= 3333.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.38";
								vdramalt.Text = "1.40";
								tcl.Text = "15";
								trcdwr.Text = "15";
								trcdrd.Text = "17";
								trp.Text = "17";
								tras.Text = "32";
								trc.Text = "54";
								tcwl.Text = "14";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.38";
								tcl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "17";
								trp.Text = "17";
								tras.Text = "34";
								trc.Text = "54";
								tcwl.Text = "16";
								trdwr.Text = "7";
							}
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							trtp.Text = "8";
						}
						else if (frequency > 3333.0 && frequency <= 3400.0)
						{
							// From 3333 the primary timings are shared again, and only the
							// voltages and trdwr depend on the MR/DIMM test. trcdrd and trp climb
							// together, from 17 to 18 and then 19.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.38";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.38";
								trdwr.Text = "7";
							}
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "34";
							trc.Text = "54";
							tcwl.Text = "16";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							trtp.Text = "8";
						}
						else if (frequency > 3400.0 && frequency <= 3466.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.37";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								vdramrec.Text = "1.36";
								vdramalt.Text = "1.38";
								trdwr.Text = "7";
							}
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "18";
							trp.Text = "18";
							tras.Text = "34";
							trc.Text = "56";
							tcwl.Text = "16";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3466.0 && frequency <= 3533.0)
						{
							// In (3466, 3533], the voltages are written before the MR test, so
							// they apply to every MR and DIMM combination.
							vdramrec.Text = "1.37";
							vdramalt.Text = "1.40";
							if (MR.SelectedIndex == 0)
							{
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								trdwr.Text = "7";
							}
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "18";
							trp.Text = "18";
							tras.Text = "36";
							trc.Text = "58";
							tcwl.Text = "16";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3466.0 && frequency <= 3600.0)
						{
							vdramrec.Text = "1.36";
							vdramalt.Text = "1.38";
							if (MR.SelectedIndex == 0)
							{
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1 || DIMM.SelectedIndex == 2)
							{
								trdwr.Text = "7";
							}
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "19";
							trp.Text = "19";
							tras.Text = "36";
							trc.Text = "58";
							tcwl.Text = "16";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
					}
					else
					{
						// Any other profile index, such as 3, goes to Debug_profile with a fixed
						// argument list. On this path the method itself writes only the two
						// voltage fields, chosen by frequency band.
						this.Debug_profile(false, 0.5, 0.5, 0.0, 0.5, true, true, 0.6, 1.3, true, 2.15, 2.15, 160.0, 195.0, false, false);
						// These voltage bands use inclusive integer edges; for example, 3200
						// satisfies 3199 <= f <= 3280 and gets 1.365 and 1.375.
						if (frequency <= 3198.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.350";
						}
						else if (frequency >= 3199.0 && frequency <= 3280.0)
						{
							vdramrec.Text = "1.365";
							vdramalt.Text = "1.375";
						}
						else if (frequency >= 3281.0 && frequency <= 3370.0)
						{
							vdramrec.Text = "1.375";
							vdramalt.Text = "1.395";
						}
						else if (frequency >= 3371.0 && frequency <= 3420.0)
						{
							vdramrec.Text = "1.4";
							vdramalt.Text = "1.41";
						}
						else if (frequency >= 3421.0 && frequency <= 3533.0)
						{
							// From 3421 to 3733, MR index 0 gets one voltage pair and every other
							// index gets the other. At 3500 that gives 1.42/1.43 for index 0 and
							// 1.46/1.47 otherwise.
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.42";
								vdramalt.Text = "1.43";
							}
							else
							{
								vdramrec.Text = "1.46";
								vdramalt.Text = "1.47";
							}
						}
						else if (frequency >= 3534.0 && frequency < 3600.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.43";
								vdramalt.Text = "1.45";
							}
							else
							{
								vdramrec.Text = "1.35";
								vdramalt.Text = "1.37";
							}
						}
						else if (frequency >= 3600.0 && frequency <= 3733.0)
						{
							if (MR.SelectedIndex == 0)
							{
								vdramrec.Text = "1.45";
								vdramalt.Text = "1.48";
							}
							else
							{
								vdramrec.Text = "1.37";
								vdramalt.Text = "1.40";
							}
						}
						else if (frequency >= 3734.0 && frequency <= 3800.0)
						{
							vdramrec.Text = "1.42";
							vdramalt.Text = "1.45";
						}
						else if (frequency >= 3801.0 && frequency <= 4000.0)
						{
							vdramrec.Text = "1.45";
							vdramalt.Text = "1.46";
						}
						else if (frequency >= 4001.0 && frequency <= 4200.0)
						{
							vdramrec.Text = "1.46";
							vdramalt.Text = "1.48";
						}
					}
					// Every accepted block except MT index 1 calls Termination, VTTDDR and
					// Advanced in this order. VTTDDR always comes after vdramrec and vdramalt have
					// been written.
					this.Termination();
					this.VTTDDR();
					this.Advanced(0.01, 0.01);
				}
				// MT index 1 accepts only profile index 1 and frequencies up to 3266. This block
				// writes trfc, trfcalt and twrrd itself. It writes no voltage fields and calls
				// none of Termination, VTTDDR or Advanced before falling through to the closing
				// helper calls.
				if (MT.SelectedIndex == 1)
				{
					if (frequency > 3466.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 0)
					{
						// Profile index 0 is turned away here before any timing is written, so
						// none of this block's fields change.
						MessageBox.Show("Please, check A0 mode!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 1)
					{
						tcke.Text = "1";
						// These bands use edges of <= 2933, then >= 2934 up to <= 3266. For
						// example, 3000 lands in the second band and gets tcl 14, tras 34 and trfc
						// 270.
						if (frequency <= 2933.0)
						{
							tcl.Text = "12";
							trcdwr.Text = "14";
							trcdrd.Text = "15";
							trp.Text = "15";
							tras.Text = "28";
							trc.Text = "50";
							trrds.Text = "4";
							trrdl.Text = "6";
							trtp.Text = "6";
							twtrs.Text = "3";
							twtrl.Text = "8";
							tcwl.Text = "14";
							twr.Text = "12";
							trdwr.Text = "6";
							twrrd.Text = "3";
							trfc.Text = "245";
							trfcalt.Text = "264";
							tfaw.Text = "16";
							trdrd.Text = "3";
							twrwr.Text = "3";
						}
						else if (frequency >= 2934.0 && frequency <= 3266.0)
						{
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "15";
							trp.Text = "15";
							tras.Text = "34";
							trc.Text = "54";
							trrds.Text = "4";
							trrdl.Text = "6";
							trtp.Text = "6";
							twtrs.Text = "4";
							twtrl.Text = "12";
							tcwl.Text = "14";
							twr.Text = "12";
							trdwr.Text = "6";
							twrrd.Text = "3";
							trfc.Text = "270";
							trfcalt.Text = "278";
							tfaw.Text = "16";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
						else
						{
							// The 3466 ceiling above still lets 3267 to 3466 through, so this else
							// is the step that rejects those values.
							MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
					}
					else
					{
						// Profile index 2 and the remaining indexes get different messages but
						// take the same exit.
						if (profileversion.SelectedIndex == 2)
						{
							MessageBox.Show("Please, check A0 mode!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						MessageBox.Show("Manual profile only for SAFE!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
				}
				// MT index 2 is one of the two formula-driven blocks. Profiles 1 and 2 write a
				// fixed set of strings into BCLK and the timing input boxes and then call
				// ParsePresets. After that, the tCLns-style fields are scaled by frequency/2000
				// and truncated to whole numbers. Profile 3 skips the writes and works from
				// whatever the user typed, and profile 0 is rejected.
				if (MT.SelectedIndex == 2)
				{
					if (frequency > 3466.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 0)
					{
						MessageBox.Show("Please, check A0 , Bad bin or Manual mode!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 1)
					{
						// These writes replace the user's text in the input boxes, so after this
						// click the boxes show the preset strings instead of what was typed. The
						// strings are written first and ParsePresets is called after them.
						BCLK.Text = "100";
						TCLin.Text = "9,100";
						TRCDWRin.Text = "10,000";
						TRCDRDin.Text = "10,000";
						TRPin.Text = "10,000";
						TRASin.Text = "22,000";
						TRCin.Text = "33,000";
						TRFCin.Text = "260,000";
						TRRDSin.Text = "3,750";
						TRRDLin.Text = "5,000";
						TFAWin.Text = "21,300";
						this.ParsePresets();
					}
					else if (profileversion.SelectedIndex == 2)
					{
						// Profile index 2 differs from index 1 only in the tCL, tRCD and tRP
						// strings. The tRAS, tRC, tRFC, tRRD and tFAW strings are identical.
						BCLK.Text = "100";
						TCLin.Text = "9,800";
						TRCDWRin.Text = "11,000";
						TRCDRDin.Text = "11,000";
						TRPin.Text = "11,000";
						TRASin.Text = "22,000";
						TRCin.Text = "33,000";
						TRFCin.Text = "260,000";
						TRRDSin.Text = "3,750";
						TRRDLin.Text = "5,000";
						TFAWin.Text = "21,300";
						this.ParsePresets();
					}
					else
					{
						// Here ParsePresets runs on whatever text the input boxes hold. For
						// profile index 3, the empty-field check at the top has already required
						// that text to be filled in.
						this.ParsePresets();
					}
					// Each field is multiplied by frequency/2000, cut toward zero by the int cast,
					// and stored back into the same field, so from here on tCLns holds the scaled
					// whole number. For example, 10.0 at 3200 gives 10/2000*3200 = 16. A result of
					// exactly 15 is shown as 16, but tCLns itself stays 15.
					tCLns = (int)(tCLns / 2000.0 * frequency);
					if (tCLns == 15.0)
					{
						tcl.Text = "16";
					}
					else
					{
						tcl.Text = tCLns.ToString();
					}
					// tRCDWRns and tRPns subtract one after scaling, but tRCDRDns does not. For
					// example, 11.0 at 3200 gives 17.6 - 1 = 16.6, stored as 16 for trcdwr, while
					// the same input gives 17 for trcdrd.
					tRCDWRns = (int)(tRCDWRns / 2000.0 * frequency - 1.0);
					trcdwr.Text = tRCDWRns.ToString();
					tRCDRDns = (int)(tRCDRDns / 2000.0 * frequency);
					trcdrd.Text = tRCDRDns.ToString();
					tRPns = (int)(tRPns / 2000.0 * frequency - 1.0);
					trp.Text = tRPns.ToString();
					// tRAS subtracts two, truncates, then rounds an odd result up to the next even
					// number. For example, 22.0 at 3200 gives 35.2 - 2 = 33.2, truncated to 33;
					// that is odd, so tras becomes 34. The incremented value is also kept in
					// tRASns, which profile 1 reuses just below.
					tRASns = (int)(tRASns / 2000.0 * frequency - 2.0);
					if (tRASns % 2.0 == 0.0)
					{
						tras.Text = tRASns.ToString();
					}
					else
					{
						tRASns += 1.0;
						tras.Text = tRASns.ToString();
					}
					// Profile index 1 builds trc as the sum of the already scaled tRASns and
					// tCLns, without scaling its own tRC input, then applies the same
					// round-to-even step. For example, tras 34 plus tCLns 16 gives 50, already
					// even. When tCLns came out as 15, the sum uses 15 even though tcl shows 16.
					if (profileversion.SelectedIndex == 1)
					{
						tRCns = (int)(tRASns + tCLns);
						if (tRCns % 2.0 == 0.0)
						{
							trc.Text = tRCns.ToString();
						}
						else
						{
							tRCns += 1.0;
							trc.Text = tRCns.ToString();
						}
					}
					else
					{
						// The other profiles scale tRCns directly with no subtraction. For
						// example, 33.0 at 3200 gives 52.8, truncated to 52, which is even and
						// kept.
						tRCns = (int)(tRCns / 2000.0 * frequency);
						if (tRCns % 2.0 == 0.0)
						{
							trc.Text = tRCns.ToString();
						}
						else
						{
							tRCns += 1.0;
							trc.Text = tRCns.ToString();
						}
					}
					// trrds and trrdl add 0.5 before the int cast, so they round to the nearest
					// whole number instead of truncating. For example, 4.0 at 3300 gives 6.6 + 0.5
					// = 7.1, stored as 7, where plain truncation would give 6.
					trrds.Text = ((int)(tRRDSns / 2000.0 * frequency + 0.5)).ToString();
					trrdl.Text = ((int)(tRRDLns / 2000.0 * frequency + 0.5)).ToString();
					// tfaw is four times the truncated tRRDS figure, without the +0.5 used for
					// trrds; this block does not read tFAWns, unlike MT index 3. For example, 3.75
					// at 3300 gives 6.1875, truncated to 6, so tfaw is 24.
					tfaw.Text = ((int)(tRRDSns / 2000.0 * frequency) * 4).ToString();
					// From here the block assigns fixed figures to the remaining fields before
					// scaling, so these timings depend only on frequency and not on any input box.
					// At 3200 the factor is 1.6: 2.5 gives twtrs 4, and 7.5 gives twtrl 12.
					tWTRSns = 2.5;
					twtrs.Text = ((int)(tWTRSns / 2000.0 * frequency)).ToString();
					tWTRLns = 7.5;
					twtrl.Text = ((int)(tWTRLns / 2000.0 * frequency)).ToString();
					tWRns = 7.5;
					// twr turns a scaled value of exactly 11 into 12. For example, at 3000,
					// 7.5/2000*3000 = 11.25, truncated to 11 and shown as 12; at 3200 the value is
					// already 12.
					tWRns = (int)(tWRns / 2000.0 * frequency);
					if (tWRns == 11.0)
					{
						twr.Text = "12";
					}
					else
					{
						twr.Text = tWRns.ToString();
					}
					tRDRDSCLns = 3.5;
					// trdrd and twrwr subtract one after scaling; for example, 3.5 at 3200 gives
					// 5.6 - 1 = 4.6, stored as 4.
					trdrd.Text = ((int)(tRDRDSCLns / 2000.0 * frequency - 1.0)).ToString();
					tWRWRSCLns = 3.5;
					twrwr.Text = ((int)(tWRWRSCLns / 2000.0 * frequency - 1.0)).ToString();
					// TRFC gets 195 and TRFCalt 192 here, whichever of the accepted profiles ran
					// above.
					this.TRFC(195.0);
					this.TRFCalt(192.0);
					// tcwl copies tCLns as scaled above, not tcl.Text, so a tCLns of 15 appears
					// here as 15 while tcl shows 16.
					tcwl.Text = tCLns.ToString();
					tRTPns = 7.5;
					trtp.Text = ((int)(tRTPns / 2000.0 * frequency)).ToString();
					// These figures are fixed as well. At 3200, 4.15 gives trdwr 6, 2.25 gives
					// twrrd 3, 4.5 gives 7 for both twrwrsd and twrwrdd, and 3.125 gives 5 for
					// both trdrdsd and trdrddd.
					tRDWRns = 4.15;
					trdwr.Text = ((int)(tRDWRns / 2000.0 * frequency)).ToString();
					tWRRDns = 2.25;
					twrrd.Text = ((int)(tWRRDns / 2000.0 * frequency)).ToString();
					tWRWRSDns = 4.5;
					twrwrsd.Text = ((int)(tWRWRSDns / 2000.0 * frequency)).ToString();
					twrwrdd.Text = ((int)(tWRWRSDns / 2000.0 * frequency)).ToString();
					tRDRDSDns = 3.125;
					trdrdsd.Text = ((int)(tRDRDSDns / 2000.0 * frequency)).ToString();
					trdrddd.Text = ((int)(tRDRDSDns / 2000.0 * frequency)).ToString();
					powerdown.Text = "Disabled";
					tcke.Text = "1";
					this.Termination();
					// The voltages use integer-edged bands, and the final else covers whatever the
					// four bands do not. For example, 3300 gets 1.39/1.415.
					if (frequency <= 3198.0)
					{
						vdramrec.Text = "1.360";
						vdramalt.Text = "1.375";
					}
					else if (frequency >= 3199.0 && frequency <= 3280.0)
					{
						vdramrec.Text = "1.375";
						vdramalt.Text = "1.39";
					}
					else if (frequency >= 3281.0 && frequency <= 3370.0)
					{
						vdramrec.Text = "1.39";
						vdramalt.Text = "1.415";
					}
					else if (frequency >= 3371.0 && frequency <= 3420.0)
					{
						vdramrec.Text = "1.415";
						vdramalt.Text = "1.440";
					}
					else
					{
						vdramrec.Text = "1.440";
						vdramalt.Text = "1.46";
					}
					this.VTTDDR();
					// This block and MT indexes 3, 4 and 5 pass 0.005 as Advanced's second
					// argument, while MT indexes 0, 6 and 9 pass 0.01.
					this.Advanced(0.01, 0.005);
				}
				// MT index 3 is the other formula block. Profiles 0 and 1 load their own input
				// strings and call ParsePresets, and profiles 2 and 3 are rejected. Every primary
				// timing is then scaled by frequency/2000, with more subtractions and 15-to-16
				// bumps than MT index 2 applies.
				if (MT.SelectedIndex == 3)
				{
					if (frequency > 3466.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 0)
					{
						// As in MT index 2, these writes replace the user's input text and come
						// before the ParsePresets call.
						BCLK.Text = "100";
						TCLin.Text = "10,000";
						TRCDWRin.Text = "11,250";
						TRCDRDin.Text = "11,250";
						TRPin.Text = "11,250";
						TRASin.Text = "22,500";
						TRCin.Text = "35,000";
						TRFCin.Text = "350,000";
						TRRDSin.Text = "4,125";
						TRRDLin.Text = "5,625";
						TFAWin.Text = "21,300";
						this.ParsePresets();
					}
					else if (profileversion.SelectedIndex == 1)
					{
						// Profile index 1 differs from index 0 only in the tRCD, tRP and tRAS
						// strings.
						BCLK.Text = "100";
						TCLin.Text = "10,000";
						TRCDWRin.Text = "11,875";
						TRCDRDin.Text = "11,875";
						TRPin.Text = "11,875";
						TRASin.Text = "23,750";
						TRCin.Text = "35,000";
						TRFCin.Text = "350,000";
						TRRDSin.Text = "4,125";
						TRRDLin.Text = "5,625";
						TFAWin.Text = "21,300";
						this.ParsePresets();
					}
					else
					{
						if (profileversion.SelectedIndex == 2)
						{
							MessageBox.Show("Please, check A2 or A0 mode!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						if (profileversion.SelectedIndex == 3)
						{
							MessageBox.Show("Manual profile only for SAFE!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
					}
					// tCL is scaled as in MT index 2, but here tRCDWR, tRCDRD and tRP all subtract
					// one, and each turns a result of 15 into 16. For example, 11.25 at 2933 gives
					// 16.498 - 1 = 15.498, truncated to 15 and shown as 16, while at 3200 it gives
					// 18 - 1 = 17.
					tCLns = (int)(tCLns / 2000.0 * frequency);
					if (tCLns == 15.0)
					{
						tcl.Text = "16";
					}
					else
					{
						tcl.Text = tCLns.ToString();
					}
					tRCDWRns = (int)(tRCDWRns / 2000.0 * frequency - 1.0);
					if (tRCDWRns == 15.0)
					{
						trcdwr.Text = "16";
					}
					else
					{
						trcdwr.Text = tRCDWRns.ToString();
					}
					tRCDRDns = (int)(tRCDRDns / 2000.0 * frequency - 1.0);
					if (tRCDRDns == 15.0)
					{
						trcdrd.Text = "16";
					}
					else
					{
						trcdrd.Text = tRCDRDns.ToString();
					}
					tRPns = (int)(tRPns / 2000.0 * frequency - 1.0);
					if (tRPns == 15.0)
					{
						trp.Text = "16";
					}
					else
					{
						trp.Text = tRPns.ToString();
					}
					// tRAS uses the same subtract-two and round-to-even rule as MT index 2.
					tRASns = (int)(tRASns / 2000.0 * frequency - 2.0);
					if (tRASns % 2.0 == 0.0)
					{
						tras.Text = tRASns.ToString();
					}
					else
					{
						tRASns += 1.0;
						tras.Text = tRASns.ToString();
					}
					// tRC also subtracts two before the round-to-even step; for example, 35.0 at
					// 3200 gives 56 - 2 = 54, which is even and kept.
					tRCns = (int)(tRCns / 2000.0 * frequency - 2.0);
					if (tRCns % 2.0 == 0.0)
					{
						trc.Text = tRCns.ToString();
					}
					else
					{
						tRCns += 1.0;
						trc.Text = tRCns.ToString();
					}
					// In this block trrds and trrdl truncate with no +0.5, and tfaw scales tFAWns
					// directly instead of multiplying trrds by four.
					trrds.Text = ((int)(tRRDSns / 2000.0 * frequency)).ToString();
					trrdl.Text = ((int)(tRRDLns / 2000.0 * frequency)).ToString();
					tfaw.Text = ((int)(tFAWns / 2000.0 * frequency)).ToString();
					tWTRSns = 2.5;
					twtrs.Text = ((int)(tWTRSns / 2000.0 * frequency)).ToString();
					tWTRLns = 7.5;
					twtrl.Text = ((int)(tWTRLns / 2000.0 * frequency)).ToString();
					// twr is a fixed 12 at every frequency this block accepts.
					twr.Text = "12";
					// trdrd and twrwr scale 2.8 with no subtraction; for example, 2.8 at 3200
					// gives 4.48, stored as 4.
					tRDRDSCLns = 2.8;
					trdrd.Text = ((int)(tRDRDSCLns / 2000.0 * frequency)).ToString();
					tWRWRSCLns = 2.8;
					twrwr.Text = ((int)(tWRWRSCLns / 2000.0 * frequency)).ToString();
					// TRFC gets 300 and TRFCalt 280 for both accepted profiles.
					this.TRFC(300.0);
					this.TRFCalt(280.0);
					tcwl.Text = tCLns.ToString();
					tRTPns = 7.5;
					trtp.Text = ((int)(tRTPns / 2000.0 * frequency)).ToString();
					tRDWRns = 4.15;
					trdwr.Text = ((int)(tRDWRns / 2000.0 * frequency)).ToString();
					tWRRDns = 2.25;
					twrrd.Text = ((int)(tWRRDns / 2000.0 * frequency)).ToString();
					tWRWRSDns = 4.5;
					twrwrsd.Text = ((int)(tWRWRSDns / 2000.0 * frequency)).ToString();
					twrwrdd.Text = ((int)(tWRWRSDns / 2000.0 * frequency)).ToString();
					tRDRDSDns = 3.125;
					trdrdsd.Text = ((int)(tRDRDSDns / 2000.0 * frequency)).ToString();
					trdrddd.Text = ((int)(tRDRDSDns / 2000.0 * frequency)).ToString();
					// Only this block derives tcke from a figure: 5.0 at 3200 gives 8. Every other
					// block that writes tcke writes 1.
					tCKEns = 5.0;
					tcke.Text = ((int)(tCKEns / 2000.0 * frequency)).ToString();
					this.Termination();
					// With the 3466 ceiling, a frequency from 3421 up falls in the 3421 to 3500
					// band. For example, 3400 gets 1.385/1.390.
					if (frequency <= 3198.0)
					{
						vdramrec.Text = "1.340";
						vdramalt.Text = "1.350";
					}
					else if (frequency >= 3199.0 && frequency <= 3280.0)
					{
						vdramrec.Text = "1.350";
						vdramalt.Text = "1.365";
					}
					else if (frequency >= 3281.0 && frequency <= 3370.0)
					{
						vdramrec.Text = "1.365";
						vdramalt.Text = "1.385";
					}
					else if (frequency >= 3371.0 && frequency <= 3420.0)
					{
						vdramrec.Text = "1.385";
						vdramalt.Text = "1.390";
					}
					else if (frequency >= 3421.0 && frequency <= 3500.0)
					{
						vdramrec.Text = "1.390";
						vdramalt.Text = "1.400";
					}
					else
					{
						vdramrec.Text = "1.400";
						vdramalt.Text = "1.415";
					}
					this.VTTDDR();
					this.Advanced(0.01, 0.005);
				}
				// MT index 4 uses tables only and accepts profile index 1 alone, up to 3466. Each
				// band writes the primary timings together with trfc, trfcalt and twrrd directly,
				// instead of calling TRFC or TRFCalt.
				if (MT.SelectedIndex == 4)
				{
					if (frequency > 3466.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 0)
					{
						MessageBox.Show("Please, check A0 mode!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 1)
					{
						// The band edges mix styles: <= 3066, then > 3066 up to <= 3199, then >=
						// 3200 up to <= 3332, then >= 3333 up to <= 3400, and the final else takes
						// the rest up to the 3466 ceiling. For example, 3200 takes the third band,
						// with 16-18-18-18 and tras 36.
						if (frequency <= 3066.0)
						{
							tcl.Text = "14";
							tcwl.Text = "14";
							trcdwr.Text = "15";
							trcdrd.Text = "15";
							trp.Text = "15";
							tras.Text = "32";
							trc.Text = "52";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "32";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "6";
							twrrd.Text = "3";
							trfc.Text = "416";
							trfcalt.Text = "468";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
						else if (frequency > 3066.0 && frequency <= 3199.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "17";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "36";
							trc.Text = "56";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "32";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "448";
							trfcalt.Text = "464";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
						else if (frequency >= 3200.0 && frequency <= 3332.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "18";
							trp.Text = "18";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "6";
							trrdl.Text = "9";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "5";
							twrwr.Text = "5";
						}
						else if (frequency >= 3333.0 && frequency <= 3400.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "19";
							trp.Text = "19";
							tras.Text = "38";
							trc.Text = "60";
							trrds.Text = "7";
							trrdl.Text = "10";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "5";
							twrwr.Text = "5";
						}
						else
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "20";
							trp.Text = "20";
							tras.Text = "40";
							trc.Text = "60";
							trrds.Text = "7";
							trrdl.Text = "10";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "10";
							trdwr.Text = "8";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "5";
							twrwr.Text = "5";
						}
					}
					else
					{
						if (profileversion.SelectedIndex == 2)
						{
							MessageBox.Show("Please, check A0 mode!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						MessageBox.Show("Manual profile only for SAFE!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					// powerdown and tcke are written only after the profile checks pass, so a
					// rejected profile returns before this method changes them.
					powerdown.Text = "Disabled";
					tcke.Text = "1";
					this.Termination();
					// For example, 3466 falls in the 3421 to 3500 band and gets 1.420/1.450.
					if (frequency <= 3198.0)
					{
						vdramrec.Text = "1.360";
						vdramalt.Text = "1.390";
					}
					else if (frequency >= 3199.0 && frequency <= 3280.0)
					{
						vdramrec.Text = "1.370";
						vdramalt.Text = "1.400";
					}
					else if (frequency >= 3281.0 && frequency <= 3370.0)
					{
						vdramrec.Text = "1.380";
						vdramalt.Text = "1.410";
					}
					else if (frequency >= 3371.0 && frequency <= 3420.0)
					{
						vdramrec.Text = "1.410";
						vdramalt.Text = "1.430";
					}
					else if (frequency >= 3421.0 && frequency <= 3500.0)
					{
						vdramrec.Text = "1.420";
						vdramalt.Text = "1.450";
					}
					else
					{
						vdramrec.Text = "1.440";
						vdramalt.Text = "1.47";
					}
					this.VTTDDR();
					this.Advanced(0.01, 0.005);
				}
				// MT index 5 allows frequencies up to 3533. Its profile index 1 table matches MT
				// index 4's profile index 1 table except for trrds and trrdl in the 3200 to 3400
				// bands, and its final else covers up to 3533. Profile index 0 has its own table,
				// and profiles 2 and 3 are rejected.
				if (MT.SelectedIndex == 5)
				{
					if (frequency > 3533.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					// Profile index 0 keeps tcl and tcwl at 14 up to 3332 while trcdwr, trcdrd and
					// trp step from 16 to 17. trfcalt is 380, below trfc, in the bands up to 3332.
					if (profileversion.SelectedIndex == 0)
					{
						if (frequency <= 3066.0)
						{
							tcl.Text = "14";
							tcwl.Text = "14";
							trcdwr.Text = "16";
							trcdrd.Text = "16";
							trp.Text = "16";
							tras.Text = "30";
							trc.Text = "38";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "32";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "6";
							twrrd.Text = "3";
							trfc.Text = "416";
							trfcalt.Text = "380";
							trdrd.Text = "2";
							twrwr.Text = "2";
						}
						else if (frequency > 3066.0 && frequency <= 3199.0)
						{
							tcl.Text = "14";
							tcwl.Text = "14";
							trcdwr.Text = "17";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "30";
							trc.Text = "38";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "416";
							trfcalt.Text = "380";
							trdrd.Text = "2";
							twrwr.Text = "2";
						}
						else if (frequency >= 3200.0 && frequency <= 3332.0)
						{
							tcl.Text = "14";
							tcwl.Text = "14";
							trcdwr.Text = "17";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "30";
							trc.Text = "38";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "12";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "416";
							trfcalt.Text = "380";
							trdrd.Text = "3";
							twrwr.Text = "3";
						}
						else if (frequency >= 3333.0 && frequency <= 3400.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "17";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "30";
							trc.Text = "42";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "448";
							trfcalt.Text = "416";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
						else
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "19";
							trp.Text = "19";
							tras.Text = "40";
							trc.Text = "60";
							trrds.Text = "7";
							trrdl.Text = "10";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "12";
							trdwr.Text = "8";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
					}
					else if (profileversion.SelectedIndex == 1)
					{
						if (frequency <= 3066.0)
						{
							tcl.Text = "14";
							tcwl.Text = "14";
							trcdwr.Text = "15";
							trcdrd.Text = "15";
							trp.Text = "15";
							tras.Text = "32";
							trc.Text = "52";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "32";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "6";
							twrrd.Text = "3";
							trfc.Text = "416";
							trfcalt.Text = "468";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
						else if (frequency > 3066.0 && frequency <= 3199.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "17";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "36";
							trc.Text = "56";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "32";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "10";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "448";
							trfcalt.Text = "464";
							trdrd.Text = "4";
							twrwr.Text = "4";
						}
						else if (frequency >= 3200.0 && frequency <= 3332.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "18";
							trp.Text = "18";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "6";
							trrdl.Text = "8";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "5";
							twrwr.Text = "5";
						}
						else if (frequency >= 3333.0 && frequency <= 3400.0)
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "19";
							trp.Text = "19";
							tras.Text = "38";
							trc.Text = "60";
							trrds.Text = "6";
							trrdl.Text = "9";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "10";
							trdwr.Text = "7";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "5";
							twrwr.Text = "5";
						}
						else
						{
							tcl.Text = "16";
							tcwl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "20";
							trp.Text = "20";
							tras.Text = "40";
							trc.Text = "60";
							trrds.Text = "7";
							trrdl.Text = "10";
							tfaw.Text = "34";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trtp.Text = "10";
							trdwr.Text = "8";
							twrrd.Text = "3";
							trfc.Text = "480";
							trfcalt.Text = "464";
							trdrd.Text = "5";
							twrwr.Text = "5";
						}
					}
					else
					{
						if (profileversion.SelectedIndex == 2)
						{
							MessageBox.Show("Please, check A0 or A2 mode!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						MessageBox.Show("Manual profile only for SAFE!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					powerdown.Text = "Disabled";
					tcke.Text = "1";
					this.Termination();
					// The 3199 to 3280 and 3281 to 3370 bands give the same pair, 1.390/1.430. For
					// example, 3533 falls in the 3501 to 3600 band and gets 1.450/1.500.
					if (frequency <= 3198.0)
					{
						vdramrec.Text = "1.370";
						vdramalt.Text = "1.390";
					}
					else if (frequency >= 3199.0 && frequency <= 3280.0)
					{
						vdramrec.Text = "1.390";
						vdramalt.Text = "1.430";
					}
					else if (frequency >= 3281.0 && frequency <= 3370.0)
					{
						vdramrec.Text = "1.390";
						vdramalt.Text = "1.430";
					}
					else if (frequency >= 3371.0 && frequency <= 3420.0)
					{
						vdramrec.Text = "1.410";
						vdramalt.Text = "1.430";
					}
					else if (frequency >= 3421.0 && frequency <= 3500.0)
					{
						vdramrec.Text = "1.430";
						vdramalt.Text = "1.450";
					}
					else if (frequency >= 3501.0 && frequency <= 3600.0)
					{
						vdramrec.Text = "1.450";
						vdramalt.Text = "1.500";
					}
					this.VTTDDR();
					this.Advanced(0.01, 0.005);
				}
				// MT index 6 accepts only profile index 1, up to 3800, and passes 262 and 280 to
				// TRFC and TRFCalt. In this table geardown is Enabled above 3466. Below that, it
				// is written as Disabled only by the MR index 0 paths and by the bands that do not
				// split on MR.
				if (MT.SelectedIndex == 6)
				{
					if (frequency > 3800.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 0)
					{
						MessageBox.Show("Please, check A0 mode!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 1)
					{
						this.TRFC(262.0);
						this.TRFCalt(280.0);
						if (frequency <= 3133.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "16";
							trp.Text = "17";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "4";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "10";
							twr.Text = "12";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "6";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3133.0 && frequency <= 3200.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "28";
							trc.Text = "42";
							trrds.Text = "4";
							trrdl.Text = "4";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "2";
							twrwr.Text = "2";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3200.0 && frequency <= 3266.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							// MR index 0 gets tcl and trcdwr 15, with tcwl 14 and trdwr 8. MR
							// index 1 gets 16, with tcwl 16 and trdwr 7. Any other index writes
							// none of these four fields.
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "7";
							}
							trcdrd.Text = "17";
							trp.Text = "17";
							tras.Text = "32";
							trc.Text = "50";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3266.0 && frequency <= 3333.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							// (3266, 3333] extends the MR split to tras and trc: index 0 gets 32
							// and 52, and index 1 gets 34 and 54.
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								tras.Text = "32";
								trc.Text = "52";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								tras.Text = "34";
								trc.Text = "54";
								trdwr.Text = "7";
							}
							trcdrd.Text = "17";
							trp.Text = "19";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3333.0 && frequency <= 3400.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								tras.Text = "33";
								trc.Text = "52";
								trdwr.Text = "8";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								tras.Text = "34";
								trc.Text = "54";
								trdwr.Text = "7";
							}
							trcdrd.Text = "18";
							trp.Text = "19";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3400.0 && frequency <= 3466.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "18";
							trp.Text = "20";
							tras.Text = "34";
							trc.Text = "54";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "16";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3466.0 && frequency <= 3533.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.370";
							tcl.Text = "16";
							trcdwr.Text = "18";
							trcdrd.Text = "18";
							trp.Text = "19";
							tras.Text = "34";
							trc.Text = "54";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "16";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Enabled";
						}
						else if (frequency > 3533.0 && frequency <= 3600.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "19";
							trp.Text = "21";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "16";
							trtp.Text = "8";
							if (MR.SelectedIndex == 0)
							{
								trdwr.Text = "8";
							}
							else
							{
								trdwr.Text = "8";
							}
							geardown.Text = "Enabled";
						}
						else if (frequency > 3600.0 && frequency <= 3666.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "19";
							trp.Text = "21";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "16";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Enabled";
						}
						else if (frequency > 3666.0 && frequency <= 3733.0)
						{
							vdramrec.Text = "1.370";
							vdramalt.Text = "1.390";
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "19";
							trp.Text = "21";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "16";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Enabled";
						}
						else if (frequency > 3733.0 && frequency <= 3800.0)
						{
							vdramrec.Text = "1.400";
							vdramalt.Text = "1.420";
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "19";
							trp.Text = "21";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "4";
							twtrl.Text = "12";
							twr.Text = "12";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "16";
							trtp.Text = "8";
							if (MR.SelectedIndex == 0)
							{
								trdwr.Text = "8";
							}
							else
							{
								trdwr.Text = "8";
							}
							geardown.Text = "Enabled";
						}
						// The bands above run contiguously up to the 3800 ceiling, so every
						// accepted frequency matches exactly one of them before tcke is written
						// here.
						tcke.Text = "1";
					}
					else
					{
						if (profileversion.SelectedIndex == 2)
						{
							MessageBox.Show("Please, check A0 mode!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						MessageBox.Show("Manual profile only for SAFE!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					// powerdown is written after the table. Advanced receives 0.01 as its second
					// argument here, as in MT indexes 0 and 9.
					powerdown.Text = "Disabled";
					this.Termination();
					this.VTTDDR();
					this.Advanced(0.01, 0.01);
				}
				// MT indexes 7, 8 and 10 are rejected on every input, before any timing is
				// written. Preset, MC and sizeinter have already been written by then.
				if (MT.SelectedIndex == 7)
				{
					MessageBox.Show("Coming soon!", "Error", MessageBoxButtons.OK);
					this.ErrorClearGroupbox();
					return;
				}
				if (MT.SelectedIndex == 8)
				{
					MessageBox.Show("Coming soon!", "Error", MessageBoxButtons.OK);
					this.ErrorClearGroupbox();
					return;
				}
				// MT index 9 has two working profiles with different shapes. Profile index 0 is a
				// full table that passes 292 and 300 to TRFC and TRFCalt. Profile index 2 writes
				// trfc directly in each band, passes 350 to TRFCalt only, sets geardown Enabled
				// and has its own voltage table. Profile index 1 and every other index are
				// rejected.
				if (MT.SelectedIndex == 9)
				{
					if (frequency > 3800.0)
					{
						MessageBox.Show("Not supported!", "Error", MessageBoxButtons.OK);
						this.ErrorClearGroupbox();
						return;
					}
					if (profileversion.SelectedIndex == 0)
					{
						this.TRFC(292.0);
						this.TRFCalt(300.0);
						// In profile 0, tcl and trcdwr stay at 14 up to 3333 while trcdrd rises
						// from 17 to 18, and twtrl is 6 in every band.
						if (frequency <= 3133.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "17";
							trp.Text = "14";
							tras.Text = "32";
							trc.Text = "50";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3133.0 && frequency <= 3200.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "17";
							trp.Text = "14";
							tras.Text = "32";
							trc.Text = "50";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "7";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3200.0 && frequency <= 3266.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "17";
							trp.Text = "15";
							tras.Text = "32";
							trc.Text = "52";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "12";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3266.0 && frequency <= 3333.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							tcl.Text = "14";
							trcdwr.Text = "14";
							trcdrd.Text = "18";
							trp.Text = "15";
							tras.Text = "32";
							trc.Text = "52";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "3";
							twrwr.Text = "3";
							tcwl.Text = "14";
							trtp.Text = "6";
							trdwr.Text = "8";
							geardown.Text = "Disabled";
						}
						else if (frequency > 3333.0 && frequency <= 3400.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							// From 3333 to 3733, the MR split decides tcl, trcdwr, tcwl and trdwr,
							// and only MR index 0 writes geardown as Disabled. Above 3733 a single
							// set applies, with geardown Enabled and tcwl 14 alongside tcl 16.
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trcdrd.Text = "18";
							trp.Text = "16";
							tras.Text = "34";
							trc.Text = "54";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "3";
							twrwr.Text = "3";
							trtp.Text = "6";
						}
						else if (frequency > 3400.0 && frequency <= 3466.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trcdrd.Text = "19";
							trp.Text = "16";
							tras.Text = "34";
							trc.Text = "54";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "6";
						}
						else if (frequency > 3466.0 && frequency <= 3533.0)
						{
							vdramrec.Text = "1.350";
							vdramalt.Text = "1.360";
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trcdrd.Text = "19";
							trp.Text = "16";
							tras.Text = "36";
							trc.Text = "56";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "6";
						}
						else if (frequency > 3533.0 && frequency <= 3600.0)
						{
							vdramrec.Text = "1.380";
							vdramalt.Text = "1.390";
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trcdrd.Text = "19";
							trp.Text = "16";
							tras.Text = "36";
							trc.Text = "56";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3600.0 && frequency <= 3666.0)
						{
							vdramrec.Text = "1.390";
							vdramalt.Text = "1.400";
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "9";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trcdrd.Text = "19";
							trp.Text = "16";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3666.0 && frequency <= 3733.0)
						{
							vdramrec.Text = "1.420";
							vdramalt.Text = "1.440";
							if (MR.SelectedIndex == 0)
							{
								tcl.Text = "15";
								trcdwr.Text = "15";
								tcwl.Text = "14";
								trdwr.Text = "10";
								geardown.Text = "Disabled";
							}
							else if (MR.SelectedIndex == 1)
							{
								tcl.Text = "16";
								trcdwr.Text = "16";
								tcwl.Text = "16";
								trdwr.Text = "8";
							}
							trcdrd.Text = "20";
							trp.Text = "16";
							tras.Text = "36";
							trc.Text = "58";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "14";
							trdrd.Text = "4";
							twrwr.Text = "4";
							trtp.Text = "8";
						}
						else if (frequency > 3733.0 && frequency <= 3800.0)
						{
							vdramrec.Text = "1.380";
							vdramalt.Text = "1.400";
							tcl.Text = "16";
							trcdwr.Text = "16";
							trcdrd.Text = "19";
							trp.Text = "16";
							tras.Text = "36";
							trc.Text = "60";
							trrds.Text = "4";
							trrdl.Text = "6";
							tfaw.Text = "16";
							twtrs.Text = "3";
							twtrl.Text = "6";
							twr.Text = "16";
							trdrd.Text = "4";
							twrwr.Text = "4";
							tcwl.Text = "14";
							trtp.Text = "8";
							trdwr.Text = "8";
							geardown.Text = "Enabled";
						}
					}
					else
					{
						if (profileversion.SelectedIndex == 1)
						{
							MessageBox.Show("Please, check A0 or Bad bin mode!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
						if (profileversion.SelectedIndex == 2)
						{
							this.TRFCalt(350.0);
							// geardown is written once, before the bands, so every profile index 2
							// result has it Enabled.
							geardown.Text = "Enabled";
							// The edges here are <= 3266, then 3267 to 3400, 3401 to 3600 and 3601
							// to 3733, with the else taking the rest up to 3800. For example, 3600
							// gets tcl 16, trcdrd 21 and trfc 560.
							if (frequency <= 3266.0)
							{
								tcl.Text = "14";
								tcwl.Text = "14";
								trcdwr.Text = "16";
								trcdrd.Text = "19";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "58";
								trrds.Text = "4";
								trrdl.Text = "6";
								tfaw.Text = "16";
								trfc.Text = "540";
								twtrs.Text = "4";
								twtrl.Text = "12";
								twr.Text = "12";
								trdrd.Text = "4";
								twrwr.Text = "4";
								trtp.Text = "8";
								trdwr.Text = "7";
							}
							else if (frequency >= 3267.0 && frequency <= 3400.0)
							{
								tcl.Text = "14";
								tcwl.Text = "14";
								trcdwr.Text = "16";
								trcdrd.Text = "20";
								trp.Text = "16";
								tras.Text = "32";
								trc.Text = "60";
								trrds.Text = "4";
								trrdl.Text = "6";
								tfaw.Text = "16";
								trfc.Text = "560";
								twtrs.Text = "4";
								twtrl.Text = "12";
								twr.Text = "12";
								trdrd.Text = "4";
								twrwr.Text = "4";
								trtp.Text = "8";
								trdwr.Text = "8";
							}
							else if (frequency >= 3401.0 && frequency <= 3600.0)
							{
								tcl.Text = "16";
								tcwl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "21";
								trp.Text = "17";
								tras.Text = "32";
								trc.Text = "62";
								trrds.Text = "4";
								trrdl.Text = "6";
								tfaw.Text = "16";
								trfc.Text = "560";
								twtrs.Text = "4";
								twtrl.Text = "12";
								twr.Text = "14";
								trdrd.Text = "5";
								twrwr.Text = "5";
								trtp.Text = "8";
								trdwr.Text = "8";
							}
							else if (frequency >= 3601.0 && frequency <= 3733.0)
							{
								tcl.Text = "16";
								tcwl.Text = "16";
								trcdwr.Text = "16";
								trcdrd.Text = "22";
								trp.Text = "17";
								tras.Text = "32";
								trc.Text = "66";
								trrds.Text = "5";
								trrdl.Text = "6";
								tfaw.Text = "20";
								trfc.Text = "580";
								twtrs.Text = "4";
								twtrl.Text = "12";
								twr.Text = "14";
								trdrd.Text = "5";
								twrwr.Text = "5";
								trtp.Text = "10";
								trdwr.Text = "8";
							}
							else
							{
								tcl.Text = "16";
								tcwl.Text = "18";
								trcdwr.Text = "18";
								trcdrd.Text = "23";
								trp.Text = "18";
								tras.Text = "36";
								trc.Text = "66";
								trrds.Text = "5";
								trrdl.Text = "5";
								tfaw.Text = "20";
								trfc.Text = "580";
								twtrs.Text = "4";
								twtrl.Text = "12";
								twr.Text = "16";
								trdrd.Text = "5";
								twrwr.Text = "5";
								trtp.Text = "10";
								trdwr.Text = "9";
							}
							// This voltage table is chosen separately from the timing bands above
							// and uses its own edges. For example, 3600 falls in 3501 to 3600 and
							// gets 1.450/1.460, while 3700 gets the lower pair 1.420/1.450.
							if (frequency <= 3198.0)
							{
								vdramrec.Text = "1.350";
								vdramalt.Text = "1.390";
							}
							else if (frequency >= 3199.0 && frequency <= 3280.0)
							{
								vdramrec.Text = "1.360";
								vdramalt.Text = "1.400";
							}
							else if (frequency >= 3281.0 && frequency <= 3370.0)
							{
								vdramrec.Text = "1.370";
								vdramalt.Text = "1.400";
							}
							else if (frequency >= 3371.0 && frequency <= 3420.0)
							{
								vdramrec.Text = "1.390";
								vdramalt.Text = "1.420";
							}
							else if (frequency >= 3421.0 && frequency <= 3500.0)
							{
								vdramrec.Text = "1.430";
								vdramalt.Text = "1.450";
							}
							else if (frequency >= 3501.0 && frequency <= 3600.0)
							{
								vdramrec.Text = "1.450";
								vdramalt.Text = "1.460";
							}
							else if (frequency >= 3601.0 && frequency <= 3733.0)
							{
								vdramrec.Text = "1.420";
								vdramalt.Text = "1.450";
							}
							else
							{
								vdramrec.Text = "1.450";
								vdramalt.Text = "1.460";
							}
						}
						else
						{
							MessageBox.Show("Manual profile only for SAFE!", "Error", MessageBoxButtons.OK);
							this.ErrorClearGroupbox();
							return;
						}
					}
					// Both accepted profiles of MT index 9 end here. Profile index 2 never calls
					// TRFC, so on that path trfc comes only from the band tables.
					this.Termination();
					this.VTTDDR();
					this.Advanced(0.01, 0.01);
				}
				if (MT.SelectedIndex == 10)
				{
					MessageBox.Show("Coming soon!", "Error", MessageBoxButtons.OK);
					this.ErrorClearGroupbox();
					return;
				}
				// Reached only when no block returned early: after a fully accepted MT block,
				// after MT index 1's table, or when MT.SelectedIndex matches none of 0 to 10 and
				// no block ran at all. These three calls run in this fixed order after all output
				// fields for the selection have been written.
				this.v_drammin();
				this.GDM_CHANGE();
				this.SOC();
			}
		}
	}
}
