/*
 * Edits one lock configuration file. On load it translates the captions, fills the code-length
 * combo and reads the file into a LockSetup, then copies that object's settings into the check
 * boxes and combos. The event handlers keep related controls consistent: dual-mode boxes follow
 * installed-user boxes, hotel mode locks out users 2 to 9, a switch option gates force-to-close,
 * and the code-length check can force a 7-digit code. SaveData copies the controls back into the
 * same LockSetup and writes the file. btnProgram_Click saves first, then rereads the saved file
 * and writes its byte stream to a device found through IButton.
 */
using PureComponents.EntrySet.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CheckBox = PureComponents.EntrySet.Controls.CheckBox;
using Label = PureComponents.EntrySet.Controls.Label;

namespace LorlaRo.UserControls
{
  public partial class ctlConfiguration : UserControl
  {
    /// <summary>
    /// Path of the configuration file. It must be set before the control loads, because
    /// TranslateForm builds a FileInfo from it. A name containing "TEMP]." makes btnSave_Click ask
    /// for a new name before saving.
    /// </summary>
    public string FileName { get; set; }

    public event LoadTempConfigFileDelegate OnProgram;

    /// <summary>
    /// Maps model names to byte arrays from GetSupportedLocks. Only the keys are used here, and
    /// their enumeration order sets the combo indices that LoadConfiguration matches against.
    /// </summary>
    private Dictionary<string, byte[]> _supportedLocks = null;
    /// <summary>
    /// The one settings object shared by load and save. SaveData overwrites its fields in place, so
    /// values that the form never sets keep what the file held.
    /// </summary>
    private LockSetup _lockSetup = new LockSetup();
    /// <summary>
    /// True only while ctlConfiguration_Load runs. DoVdSCheck and chkCodeLengthCheck_CheckedChanged
    /// then ignore the change events raised while controls are filled from the file.
    /// </summary>
    private Boolean _isloading = false;

    public ctlConfiguration() {
      InitializeComponent();
    }

    /// <summary>
    /// FillCombo must run before LoadConfiguration, which selects cboCodeLength items by index 0 or
    /// 1 and would fail on an empty list.
    /// </summary>
    private void ctlConfiguration_Load(object sender, EventArgs e) {
      _isloading = true;
      TranslateForm();
      this.Refresh();
      FillCombo();
      LoadConfiguration();
      _isloading = false;
    }

    /// <summary>
    /// Index 0 means 6 digits and index 1 means 7. SetCode, SaveData and DoVdSCheck read the index,
    /// not the item text, so the order of these two items must not change.
    /// </summary>
    private void FillCombo() {
      cboCodeLength.Items.Clear();
      cboCodeLength.Items.Add(Language.Translate("T092", "6"));
      cboCodeLength.Items.Add(Language.Translate("T092", "7"));
      cboCodeLength.SelectedIndex = 0;
    }

    private void TranslateForm()
    {
      // FileInfo is used only for its Name, with the ".mlsc" extension stripped for the caption.
      FileInfo fi = new FileInfo(FileName);
      header1.Text = Language.Translate("T037");
      lblCfg.Text = Language.Translate("T081", fi.Name.Replace(".mlsc", "").Trim());
      cboLockModel.DropDownText = Language.Translate("T083");
      btnSave.Text = Language.Translate("T084");

      #region TabPageUsers
      lblCodeLength.Text = Language.Translate("T086");
      tabPageUsers.Text = Language.Translate("T089");
      lblUser9Text.Text = Language.Translate("T090");
      //chk Software Options
      chkSoftwareOptionsSwitchActivated.Text = Language.Translate("T015");
      chkSoftwareOptionsForceToClose.Text = Language.Translate("T016");
      chkSoftwareOptionsKeyToClose.Text = Language.Translate("T017");
      chkHotelMode.Text = Language.Translate("T009");
      #endregion TabPageUsers

      #region TabPageAdvanced
      tabPageAdvanced.Text = Language.Translate("T094");
      lblAdvanced.Text = Language.Translate("T095");
      chkActivateDefaultCode.Text = Language.Translate("T111");
      chkDualMode.Text = Language.Translate("T112");
      chkSilentMode.Text = Language.Translate("T113");
      lblInstalled.Text = Language.Translate("T103");
      lblDualMode.Text = Language.Translate("T104");
      lblDefaultCode.Text = Language.Translate("T102");
      lblUser1.Text = Language.Translate("T105", "1");
      lblUser2.Text = Language.Translate("T105", "2");
      lblUser3.Text = Language.Translate("T105", "3");
      lblUser4.Text = Language.Translate("T105", "4");
      lblUser5.Text = Language.Translate("T105", "5");
      lblUser6.Text = Language.Translate("T105", "6");
      lblUser7.Text = Language.Translate("T105", "7");
      lblUser8.Text = Language.Translate("T105", "8");
      lblUser9.Text = Language.Translate("T105", "9");
      lblManager.Text = Language.Translate("T018");
      btnProgram.Text = Language.Translate("T057");
      chkCodeLengthCheck.Text = Language.Translate("T120");
      lblCodeLengthCheck.Text = Language.Translate("T121");
      lblOptions.Text = Language.Translate("T097");
      #endregion TabPageAdvanced
    }

    /// <summary>
    /// Adds the model names before reading the file, then finds the stored model's index by walking
    /// _supportedLocks in the same order the items were added. Any exception lands in the catch,
    /// which shows an error; controls set before the failure keep their new values.
    /// </summary>
    private void LoadConfiguration()
    {
      try {
        _supportedLocks = _lockSetup.GetSupportedLocks();

        foreach (KeyValuePair<string, byte[]> item in _supportedLocks)
          cboLockModel.Items.Add(item.Key);
        _lockSetup.ReadFile(FileName);
        string lockmodel = _lockSetup.GetLockModel();
        // If the stored model is not among the supported keys, the loop finds no match and leaves
        // the selection as it was.
        if (!String.IsNullOrEmpty(lockmodel)) {
          int index = 0;
          foreach (KeyValuePair<string, byte[]> item in _supportedLocks) {
            if (item.Key == lockmodel) {
              cboLockModel.SelectedIndex = index;
              break;
            }
            index++;
          }
        } else {
          // An empty stored model selects the first supported lock. With no models at all, this
          // throws into the catch.
          cboLockModel.SelectedIndex = 0;
        }
        // A stored length of 6 selects index 0, and any other positive value, such as 7, selects
        // index 1. A length of 0 keeps the 6-digit default from FillCombo.
        if (_lockSetup.CodeLength > 0)
          cboCodeLength.SelectedIndex = _lockSetup.CodeLength == 6 ? 0 : 1;
        chkActivateDefaultCode.Checked = _lockSetup.ActivateInstalledWithDefaultCode;
        chkDualMode.Checked = _lockSetup.ActivateInstalledWithDualMode;
        chkSilentMode.Checked = _lockSetup.SilentAlarm;
        chkCodeLengthCheck.Checked = _lockSetup.CodeLengthCheckActivated;
        chkHotelMode.Checked = _lockSetup.MotorDriveHotelMode;
        chkSoftwareOptionsKeyToClose.Checked = _lockSetup.MotorDriveKeyToClose;
        chkSoftwareOptionsForceToClose.Checked = _lockSetup.MotorDriveForceToClose;
        chkSoftwareOptionsSwitchActivated.Checked = _lockSetup.MotorDriveSwitchActivated;
        // Applies the same rule as chkSoftwareOptionsSwitchActivated_CheckedChanged:
        // force-to-close is usable only while switch-activated is checked.
        chkSoftwareOptionsForceToClose.Enabled = chkSoftwareOptionsSwitchActivated.Checked;
        if (!chkSoftwareOptionsForceToClose.Enabled) chkSoftwareOptionsForceToClose.Checked = false;

        // InstalledUsers needs at least nine entries and DualModeUsers at least eight. User 9's
        // dual mode is held in the separate DualModeUser9 property.
        chkI1.Checked = _lockSetup.InstalledUsers[0];
        chkI2.Checked = _lockSetup.InstalledUsers[1];
        chkI3.Checked = _lockSetup.InstalledUsers[2];
        chkI4.Checked = _lockSetup.InstalledUsers[3];
        chkI5.Checked = _lockSetup.InstalledUsers[4];
        chkI6.Checked = _lockSetup.InstalledUsers[5];
        chkI7.Checked = _lockSetup.InstalledUsers[6];
        chkI8.Checked = _lockSetup.InstalledUsers[7];
        chkI9.Checked = _lockSetup.InstalledUsers[8];

        chkDM1.Checked = _lockSetup.DualModeUsers[0];
        chkDM2.Checked = _lockSetup.DualModeUsers[1];
        chkDM3.Checked = _lockSetup.DualModeUsers[2];
        chkDM4.Checked = _lockSetup.DualModeUsers[3];
        chkDM5.Checked = _lockSetup.DualModeUsers[4];
        chkDM6.Checked = _lockSetup.DualModeUsers[5];
        chkDM7.Checked = _lockSetup.DualModeUsers[6];
        chkDM8.Checked = _lockSetup.DualModeUsers[7];
        chkDM9.Checked = _lockSetup.DualModeUser9;
        chkDMManager.Checked = _lockSetup.ManagerDualMode;

        // Called directly so the advanced tab and the code-label visibility follow the model just
        // loaded.
        cboLockModel_SelectedIndexChanged(this, EventArgs.Empty);

        // Runs after the code length and the default-code box are loaded, because SetCode and
        // SetColorState read both.
        SetDefaultCode();
        SetColorState();
      } catch {
        this.Refresh();
        Helpers.ShowError("T082");
      }
    }

    /// <summary>
    /// Only the exact name "EM 3050" shows the advanced tab. It is added only when one page is
    /// present, so repeated selections never add it twice; any other model removes it.
    /// </summary>
    private void cboLockModel_SelectedIndexChanged(object sender, EventArgs e) {
      string lock_model = cboLockModel.Text;
      if (lock_model == "EM 3050") {
        if (tabControl1.TabPages.Count == 1) {
          tabControl1.TabPages.Add(tabPageAdvanced);
        }
      } else {
        tabControl1.TabPages.Remove(tabPageAdvanced);
      }
      // A model name ending in this fixed suffix hides the per-user code labels, the dual-mode
      // boxes and the default-code box.
      Boolean visible = !lock_model.EndsWith("(< 07-2012)");
      lblCodeUser1.Visible = visible;
      lblCodeUser2.Visible = visible;
      lblCodeUser3.Visible = visible;
      lblCodeUser4.Visible = visible;
      lblCodeUser5.Visible = visible;
      lblCodeUser6.Visible = visible;
      lblCodeUser7.Visible = visible;
      lblCodeUser8.Visible = visible;
      lblCodeUser9.Visible = visible;
      lblCodeManager.Visible = visible;
      lblDefaultCode.Visible = visible;
      chkDM1.Visible = visible;
      chkDM2.Visible = visible;
      chkDM3.Visible = visible;
      chkDM4.Visible = visible;
      chkDM5.Visible = visible;
      chkDM6.Visible = visible;
      chkDM7.Visible = visible;
      chkDM8.Visible = visible;
      chkDM9.Visible = visible;
      chkDMManager.Visible = visible;
      lblDualMode.Visible = visible;
      chkActivateDefaultCode.Visible = visible;
    }

    /// <summary>
    /// True only when manager dual mode is checked and none of users 1 to 9 is in dual mode.
    /// SaveData then returns 2 without changing anything.
    /// </summary>
    private bool ManagerOnlyInDualMode() {
      if (chkDMManager.Checked) {
        if (
          !chkDM1.Checked && !chkDM2.Checked && !chkDM3.Checked &&
          !chkDM4.Checked && !chkDM5.Checked && !chkDM6.Checked &&
          !chkDM7.Checked && !chkDM8.Checked && !chkDM9.Checked) {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Returns 1 when saved, 0 on any exception, and 2 when ManagerOnlyInDualMode rejects the
    /// settings before _lockSetup is touched. An exception partway through leaves _lockSetup partly updated.
    /// </summary>
    private int SaveData() {
      try {
        if (ManagerOnlyInDualMode()) return 2;
        // Index 0 gives 6. Any other index, including -1 for no selection, gives 7.
        _lockSetup.CodeLength = cboCodeLength.SelectedIndex == 0 ? Convert.ToByte(6) : Convert.ToByte(7);
        _lockSetup.ActivateInstalledWithDefaultCode = chkActivateDefaultCode.Checked;
        _lockSetup.ActivateInstalledWithDualMode = chkDualMode.Checked;
        // AuditBox, AuditBoxErrorSignal and SchootSchakelaar have no controls on this form and are
        // written as false on every save.
        _lockSetup.AuditBox = false;
        _lockSetup.AuditBoxErrorSignal = false;
        _lockSetup.SilentAlarm = chkSilentMode.Checked;
        _lockSetup.SchootSchakelaar = false;
        _lockSetup.CodeLengthCheckActivated = chkCodeLengthCheck.Checked;
        _lockSetup.MotorDriveHotelMode = chkHotelMode.Checked;
        _lockSetup.MotorDriveKeyToClose = chkSoftwareOptionsKeyToClose.Checked;
        _lockSetup.MotorDriveForceToClose = chkSoftwareOptionsForceToClose.Checked;
        _lockSetup.MotorDriveSwitchActivated = chkSoftwareOptionsSwitchActivated.Checked;
        _lockSetup.DualModeUsers[0] = chkDM1.Checked;
        _lockSetup.DualModeUsers[1] = chkDM2.Checked;
        _lockSetup.DualModeUsers[2] = chkDM3.Checked;
        _lockSetup.DualModeUsers[3] = chkDM4.Checked;
        _lockSetup.DualModeUsers[4] = chkDM5.Checked;
        _lockSetup.DualModeUsers[5] = chkDM6.Checked;
        _lockSetup.DualModeUsers[6] = chkDM7.Checked;
        _lockSetup.DualModeUsers[7] = chkDM8.Checked;
        _lockSetup.InstalledUsers[0] = chkI1.Checked;
        _lockSetup.InstalledUsers[1] = chkI2.Checked;
        _lockSetup.InstalledUsers[2] = chkI3.Checked;
        _lockSetup.InstalledUsers[3] = chkI4.Checked;
        _lockSetup.InstalledUsers[4] = chkI5.Checked;
        _lockSetup.InstalledUsers[5] = chkI6.Checked;
        _lockSetup.InstalledUsers[6] = chkI7.Checked;
        _lockSetup.InstalledUsers[7] = chkI8.Checked;
        _lockSetup.InstalledUsers[8] = chkI9.Checked;
        _lockSetup.DualModeUser9 = chkDM9.Checked;
        _lockSetup.ManagerDualMode = chkDMManager.Checked;
        // Written after every field is copied, so the file matches the whole form. The caption is
        // refreshed because btnSave_Click may have just changed FileName.
        _lockSetup.SaveFile(FileName);

        FileInfo fi = new FileInfo(FileName);
        lblCfg.Text = Language.Translate("T081", fi.Name.Replace(".mlsc", "").Trim());
        return 1;
      } catch {
        return 0;
      }
    }

    private void btnSave_Click(object sender, EventArgs e) {
      // For a temporary file, the user is asked for a name; cancelling or entering a blank name
      // ends without saving. For example, "Office " is trimmed to "Office" and becomes Office.mlsc
      // in the configuration folder. FileName changes before SaveData runs, so it keeps the new
      // name even if the save fails.
      if (FileName.Contains("TEMP].")) {
        string name_of_cfg = "new file";
        if (Helpers.InputBox(Language.Translate("T079"), Language.Translate("T080"), ref name_of_cfg) == DialogResult.OK) {
          if (!String.IsNullOrEmpty(name_of_cfg.Trim())) {
            FileName = Path.Combine(Helpers.GetFolderPathForCfg(), name_of_cfg.Trim() + ".mlsc");
          } else {
            return;
          }
        } else {
          return;
        }
      }
      int result = SaveData();
      if (result == 1) {
        Helpers.ShowInfo("T107");
      } else if (result == 0) {
        Helpers.ShowError("T085");
      } else if (result == 2) {
        Helpers.ShowError("T147");
      }
    }

    /// <summary>
    /// The three motor-drive option boxes all end up enabled, whatever the switch state.
    /// </summary>
    private void cboSoftwareOptions_SelectedIndexChanged(object sender, EventArgs e) {
      bool enabled = true;
      chkSoftwareOptionsSwitchActivated.Enabled = enabled;
      chkSoftwareOptionsForceToClose.Enabled = enabled;
      chkSoftwareOptionsKeyToClose.Enabled = enabled;
      if (!enabled) {
        chkUsers_CheckedChanged(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Fills every code label from SetCode. With the default-code box unchecked, each label becomes
    /// empty.
    /// </summary>
    private void SetDefaultCode() {
      Boolean show = chkActivateDefaultCode.Checked;
      lblCodeManager.Text = SetCode("manager", show);
      lblCodeUser1.Text = SetCode("1", show);
      lblCodeUser2.Text = SetCode("2", show);
      lblCodeUser3.Text = SetCode("3", show);
      lblCodeUser4.Text = SetCode("4", show);
      lblCodeUser5.Text = SetCode("5", show);
      lblCodeUser6.Text = SetCode("6", show);
      lblCodeUser7.Text = SetCode("7", show);
      lblCodeUser8.Text = SetCode("8", show);
      lblCodeUser9.Text = SetCode("9", show);
    }

    /// <summary>
    /// Builds the default code shown for a user. The length comes from the combo index: 6 digits
    /// for index 0, otherwise 7. The manager gets ascending digits, so length 6 gives "123456" and
    /// length 7 gives "1234567". Other users start from all zeros, and the first character of the
    /// user string goes into every odd position. For user "3", length 6 gives "030303" and length 7
    /// gives "0303030". When show is false, the result is an empty string.
    /// </summary>
    private string SetCode(string user, Boolean show) {
      int cl = cboCodeLength.SelectedIndex == 0 ? 6 : 7;
      string code = "";
      if (show) {
        if (user == "manager") {
          for (int i = 1; i <= cl; i++) code += i.ToString();
        } else {
          code = code.PadLeft(cl, '0');
          char[] c = code.ToCharArray();
          char[] s = user.ToCharArray();
          if (s.Length > 0) {
            for (int i = 1; i < cl; i += 2) {
              c[i] = s[0];
            }
          }
          code = new string(c);
        }
      }
      return code;
    }

    /// <summary>
    /// Scans every check box on the users tab and counts the checked installed boxes, whose names
    /// start with "chkI". For each installed box, it derives the names of the matching label and
    /// dual-mode box from the name suffix. For example, chkI3 maps to lblCodeUser3 and chkDM3, and
    /// a longer suffix such as "Manager" maps to lblCodeManager and chkDMManager.
    /// </summary>
    private void chkUsers_CheckedChanged(object sender, EventArgs e) {
      int installed = 0;
      int dualmode = 0;

      foreach (Control c in tabPageUsers.Controls) {
        if (c is CheckBox) {
          CheckBox chkCheck = c as CheckBox;
          if (chkCheck.Checked) {
            if (chkCheck.Name.StartsWith("chkI")) installed++;
            else if (chkCheck.Name.StartsWith("chkDM")) dualmode++;
          }
          string lblNamePrefix = "lblCode";
          string chkDMNamePrefix = "chkDM";
          if (chkCheck.Name.StartsWith("chkI")) {
            string suffix = chkCheck.Name.Replace("chkI", "");
            chkDMNamePrefix += suffix;
            if (suffix.Length == 1) suffix = "User" + suffix;
            lblNamePrefix += suffix;

            foreach (Control cyc in tabPageUsers.Controls) {
              if (cyc is Label) {
                if (cyc.Name == lblNamePrefix) {
                  Label lbl = cyc as Label;
                  // The label is highlighted only when default codes are active and this user is
                  // installed.
                  SetFontAndColor(lbl, chkActivateDefaultCode.Checked ? chkCheck.Checked : false);
                }
              }
              if (cyc is CheckBox) {
                if (cyc.Name == chkDMNamePrefix) {
                  CheckBox chkDM = cyc as CheckBox;
                  // Users 9 and manager are left alone. For the others, dual mode stays checked
                  // only if the user is installed and either global dual mode or the box itself
                  // was already on.
                  if (cyc.Name.ToUpper() != "CHKDM9" && cyc.Name.ToUpper() != "CHKDMMANAGER")
                    SetDualMode(chkCheck, chkDM, chkDualMode.Checked || chkDM.Checked);
                }
              }
            }
          }

        }
      }

      // Six or more installed users can force a 7-digit code through DoVdSCheck.
      if (installed >= 6) {
        DoVdSCheck();
      }
    }

    /// <summary>
    /// Programs the device only after SaveData returns 1, so the device receives the file exactly
    /// as just written. Results 0 and 2 end the handler without a message here.
    /// </summary>
    void btnProgram_Click(object sender, EventArgs e) {
      int result = SaveData();
      if (result == 1) {

        IButton ibrw = null;
        try {
          Cursor.Current = Cursors.WaitCursor;

          // Rereads the saved file into a fresh LockSetup, so the byte stream comes from disk
          // rather than from _lockSetup.
          LockSetup ls = new LockSetup(FileName);
          ibrw = new IButton();

          // The key is the audit device on the net, wherever the search lists it.
          int key = ibrw.ButtonTypes.IndexOf(IButtonType.AuditEvents);
          // IndexOf returns -1 when no device of that type was listed, which leads to the error
          // branch.
          if (key >= 0) {
            ibrw.Write(ibrw.Devices[key], ls.GetByteStream());
            Cursor.Current = Cursors.Default;
            Helpers.ShowInfo(Language.Translate("T069"));
          } else {
            Helpers.ShowError(Language.Translate("T003"));
          }
        } catch (Exception ex) {
          Cursor.Current = Cursors.Default;
          Helpers.ShowError(ex.Message);
        } finally {
          // The IButton is disposed on every path, including after an exception from the search or
          // the write.
          if (ibrw != null) {
            ibrw.Dispose();
            ibrw = null;
          }
        }
      }
    }

    /// <summary>
    /// DoVdSCheck may set index 1, which runs this handler once more. That pass stops, because
    /// index 1 no longer meets the switch condition.
    /// </summary>
    private void cboCodeLength_SelectedIndexChanged(object sender, EventArgs e) {
      SetDefaultCode();
      DoVdSCheck();
    }

    private void chkActivateDefaultCode_CheckedChanged(object sender, EventArgs e) {
      SetDefaultCode();
      SetColorState();
    }

    /// <summary>
    /// Applies the same highlight rule as chkUsers_CheckedChanged to all code labels at once. The
    /// manager's label follows chkIManager.
    /// </summary>
    private void SetColorState() {
      SetFontAndColor(lblCodeManager, chkActivateDefaultCode.Checked ? chkIManager.Checked : false);
      SetFontAndColor(lblCodeUser1, chkActivateDefaultCode.Checked ? chkI1.Checked : false);
      SetFontAndColor(lblCodeUser2, chkActivateDefaultCode.Checked ? chkI2.Checked : false);
      SetFontAndColor(lblCodeUser3, chkActivateDefaultCode.Checked ? chkI3.Checked : false);
      SetFontAndColor(lblCodeUser4, chkActivateDefaultCode.Checked ? chkI4.Checked : false);
      SetFontAndColor(lblCodeUser5, chkActivateDefaultCode.Checked ? chkI5.Checked : false);
      SetFontAndColor(lblCodeUser6, chkActivateDefaultCode.Checked ? chkI6.Checked : false);
      SetFontAndColor(lblCodeUser7, chkActivateDefaultCode.Checked ? chkI7.Checked : false);
      SetFontAndColor(lblCodeUser8, chkActivateDefaultCode.Checked ? chkI8.Checked : false);
      SetFontAndColor(lblCodeUser9, chkActivateDefaultCode.Checked ? chkI9.Checked : false);
    }

    /// <summary>
    /// Builds each font from the label's current Font, so only the style changes between bold and
    /// regular.
    /// </summary>
    private void SetFontAndColor(Label label, Boolean selected) {
      if (selected) {
        label.Style.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);
        label.Style.ForeColor = System.Drawing.Color.Red;
      } else {
        label.Style.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Regular);
        label.Style.ForeColor = System.Drawing.Color.Black;
      }
    }

    private void chkDualMode_CheckedChanged(object sender, EventArgs e) {
      SetDualModeState();
    }

    /// <summary>
    /// The information message appears only when the box becomes checked.
    /// </summary>
    private void chkDMManager_CheckedChanged(object sender, EventArgs e) {
      if (chkDMManager.Checked) Helpers.ShowInfo("T148");
    }

    /// <summary>
    /// For users 1 to 8, dual mode becomes the global flag if the user is installed and is cleared
    /// otherwise. User 9 and the manager are not changed here.
    /// </summary>
    private void SetDualModeState() {
      SetDualMode(chkI1, chkDM1, chkDualMode.Checked);
      SetDualMode(chkI2, chkDM2, chkDualMode.Checked);
      SetDualMode(chkI3, chkDM3, chkDualMode.Checked);
      SetDualMode(chkI4, chkDM4, chkDualMode.Checked);
      SetDualMode(chkI5, chkDM5, chkDualMode.Checked);
      SetDualMode(chkI6, chkDM6, chkDualMode.Checked);
      SetDualMode(chkI7, chkDM7, chkDualMode.Checked);
      SetDualMode(chkI8, chkDM8, chkDualMode.Checked);
    }

    private void SetDualMode(CheckBox installed, CheckBox dualmode, Boolean check) {
      dualmode.Checked = installed.Checked ? check : false;
    }

    /// <summary>
    /// Unchecking silent mode resets the code to 6 digits, which runs
    /// cboCodeLength_SelectedIndexChanged before the check below.
    /// </summary>
    private void chkSilentMode_CheckedChanged(object sender, EventArgs e) {
      if (!chkSilentMode.Checked) {
        cboCodeLength.SelectedIndex = 0;
      }
      DoVdSCheck();
    }

    /// <summary>
    /// Counts every checked box on the users tab whose name starts with "chkI".
    /// </summary>
    private int GetInstalledUsers() {
      int installed = 0;

      foreach (Control c in tabPageUsers.Controls) {
        if (c is CheckBox) {
          CheckBox chkCheck = c as CheckBox;
          if (chkCheck.Checked) {
            if (chkCheck.Name.StartsWith("chkI")) installed++;
          }
        }
      }

      return installed;
    }

    /// <summary>
    /// Forces a 7-digit code only outside loading, and only with the code-length check on, silent
    /// mode on, at least six installed users and 6 digits selected. For example, with silent mode
    /// on, 6 installed users and index 0, the user is informed and index 1 is set; with 5 installed
    /// users, nothing happens.
    /// </summary>
    private void DoVdSCheck() {
      if (_isloading) return;
      if (!chkCodeLengthCheck.Checked) return;

      if (chkSilentMode.Checked) {
        int installed = GetInstalledUsers();
        if (installed >= 6) {
          if (cboCodeLength.SelectedIndex == 0) {
            Helpers.ShowInfo("T118");
            cboCodeLength.SelectedIndex = 1; //7
          }
        }
      }
    }

    /// <summary>
    /// If the user answers No to the question, the box is checked again. That re-enters this
    /// handler with Checked true, so DoVdSCheck runs.
    /// </summary>
    private void chkCodeLengthCheck_CheckedChanged(object sender, EventArgs e) {
      if (_isloading) return;
      if (!chkCodeLengthCheck.Checked) {
        if (Helpers.ShowQuestion("T119") == DialogResult.No) {
          chkCodeLengthCheck.Checked = true;
        }
      } else {
        DoVdSCheck();
      }
    }

    /// <summary>
    /// Hotel mode checks user 1, then disables and clears users 2 to 9 and their dual-mode boxes.
    /// Turning it off re-enables them but does not restore earlier checks.
    /// </summary>
    private void chkHotelMode_CheckedChanged(object sender, EventArgs e) {
      Boolean enable = false;
      if (chkHotelMode.Checked) {
        chkI1.Checked = true;
        enable = false;
      } else {
        enable = true;
      }

      SetUser(chkI2, chkDM2, enable);
      SetUser(chkI3, chkDM3, enable);
      SetUser(chkI4, chkDM4, enable);
      SetUser(chkI5, chkDM5, enable);
      SetUser(chkI6, chkDM6, enable);
      SetUser(chkI7, chkDM7, enable);
      SetUser(chkI8, chkDM8, enable);
      SetUser(chkI9, chkDM9, enable);
    }

    /// <summary>
    /// Disabling a user also unchecks both of its boxes, so no hidden state is saved for it.
    /// </summary>
    private void SetUser(CheckBox chkUser, CheckBox chkDualMode, Boolean enabled) {
      chkUser.Enabled = enabled;
      chkDualMode.Enabled = enabled;
      if (!enabled) {
        chkUser.Checked = false;
        chkDualMode.Checked = false;
      }
    }

    /// <summary>
    /// Turning the switch off also clears force-to-close, so that option can never be saved without
    /// the switch.
    /// </summary>
    private void chkSoftwareOptionsSwitchActivated_CheckedChanged(object sender, EventArgs e) {
      chkSoftwareOptionsForceToClose.Enabled = chkSoftwareOptionsSwitchActivated.Checked;
      if (!chkSoftwareOptionsForceToClose.Enabled) chkSoftwareOptionsForceToClose.Checked = false;
    }
  }
}
