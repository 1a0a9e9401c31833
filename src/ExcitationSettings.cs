/*
 * Lets the user choose an excitation voltage for each of up to six channels and writes the choices
 * back through CommunicationManager. The constructor draws the background once into an offscreen
 * buffer, pairs the combo boxes and labels into parallel arrays, and calls UpdateContent.
 * UpdateContent fills the lists, shows or enables rows by channel count and admin rights, and then
 * records a snapshot of the selected indices. Each combo change compares the current indices with
 * that snapshot to switch Save (F3) on or off, while F1 and F4 ask before throwing changes away.
 * Channels are addressed by the bit mask 1 << i.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADELIA
{
  public partial class ExcitationSettings : Form, IEmbeddedForm
  {
    private IEmbeddedFormController mEmbeddedFormController;
    /// <summary>
    /// Index i stands for channel i+1, and CBA and LBA must keep the same order because every loop
    /// indexes both with the same i.
    /// </summary>
    private ComboBox[] CBA;        // Combo Box Array
    private Label[] LBA;           // Label Box Array 
    /// <summary>
    /// Set in ShowControls and used as the loop bound in SaveSettings, GetCurrentSaveCondition and
    /// Control_Enter, so those only touch visible rows.
    /// </summary>
    private int _channelCount;     // the number of channels of the currently connected device
    private BufferedGraphicsContext _backSurfaceContext;
    private BufferedGraphics _backSurface;
    private string _formTitle;
    /// <summary>
    /// Kept false while FillControls sets DataSource and SelectedValue, so the SelectedIndexChanged
    /// events those raise are not compared against an old snapshot.
    /// </summary>
    private bool RecognizingChangesActivated;
    private bool AnySettingHasBeenChanged;
    /// <summary>
    /// The selected indices of the visible combos, each followed by a comma; for example "0,2,1,"
    /// for three channels.
    /// </summary>
    private string SaveConditionWhenStarted = "";
    /// <summary>
    /// Makes UpdateContent fill the controls only once per instance, so later calls keep the user's
    /// unsaved edits.
    /// </summary>
    private bool contentHasAlreadyBeenUpdated;

    public ExcitationSettings(IEmbeddedFormController formController)
    {
      InitializeComponent();
      //
      mEmbeddedFormController = formController;
      _formTitle = Translator.GetTranslation("ExcitationSettingsTitle", "Range and Excitation");

      // Not top-level, so the controller can host this form as a child control.
      this.TopLevel = false;

      //Buffered Graphics
      _backSurfaceContext = BufferedGraphicsManager.Current;
      // The background is painted once into a buffer sized to the client rectangle at
      // construction, and OnPaint only copies it; the Opaque style skips the background erase,
      // which would otherwise flicker under the copy.
      _backSurface = _backSurfaceContext.Allocate(this.CreateGraphics(), this.ClientRectangle);
      this.SetStyle(ControlStyles.Opaque, true);
      DrawBackground(_backSurface.Graphics);
      //


      CBA = new ComboBox[] { ExcitationSettingsChannel1ComboBox,
                             ExcitationSettingsChannel2ComboBox,
                             ExcitationSettingsChannel3ComboBox,
                             ExcitationSettingsChannel4ComboBox,
                             ExcitationSettingsChannel5ComboBox,
                             ExcitationSettingsChannel6ComboBox };

      LBA = new Label[] { ExcitationSettingsChannel1Label,
                          ExcitationSettingsChannel2Label,
                          ExcitationSettingsChannel3Label,
                          ExcitationSettingsChannel4Label,
                          ExcitationSettingsChannel5Label,
                          ExcitationSettingsChannel6Label };
      //
      Translator.TranslateControl(this);
      //
      ((IEmbeddedForm)this).UpdateContent();
    }



    //Navigation buttons
    void IEmbeddedForm.F1()
    {
      // With no changes, go straight to the measurement form; otherwise leave only when the user
      // confirms with Yes in the discard dialog.
      if (!AnySettingHasBeenChanged)
      {
        mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
      }
      else
      {
        mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Range_48px, _formTitle);
        if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
        {
          mEmbeddedFormController.ShowEmbeddedFormIfItIsAlreadyOnTheStack(typeof(Measvals));
        }
      }
    }
    void IEmbeddedForm.F2()
    {
      // no Function for F2 in this form
    }
    void IEmbeddedForm.F3()
    {
      // Save is enabled only while a change is pending, so F3 does nothing otherwise.
      if (!mEmbeddedFormController.GetButtonF3().Enabled)
      {
        return;
      }
      //exit
      SaveSettings();
    }
    void IEmbeddedForm.F4()
    {
      if (!AnySettingHasBeenChanged)
      {
        mEmbeddedFormController.HideEmbeddedForm();
      }
      else
      {
        mEmbeddedFormController.ShowDiscardChangesAndExitDialog(Properties.Resources.Range_48px, _formTitle);
        if (mEmbeddedFormController.GetLastDialogResult() == DialogResult.Yes)
        {
          mEmbeddedFormController.HideEmbeddedForm();
        }
      }
    }

    void IEmbeddedForm.UpdateContent()
    {
      // Buttons are set on every call, not only the first, and F3's state follows the current
      // AnySettingHasBeenChanged.
      InitNavigationButtons();
      //
      if (contentHasAlreadyBeenUpdated)
      {
        return;
      }
      contentHasAlreadyBeenUpdated = true;
      // Change tracking is off while filling and showing, then the snapshot is taken after
      // ShowControls has set _channelCount.
      RecognizingChangesActivated = false;
      AnySettingHasBeenChanged = false;
      FillControls();
      ShowControls();
      RecognizingChangesActivated = true;
      SaveConditionWhenStarted = GetCurrentSaveCondition();
    }

    Control IEmbeddedForm.GetMarkerControl()
    {
      return marker1;
    }



    //Operation
    private void InitNavigationButtons()
    {
      mEmbeddedFormController.GetButtonF1().Text = Translator.GetTranslation("ExcitationSettingsFormF1", "Measure");
      mEmbeddedFormController.GetButtonF1().Image = Properties.Resources.measure;
      mEmbeddedFormController.GetButtonF1().Enabled = true;
      mEmbeddedFormController.GetButtonF2().Text = Translator.GetTranslation("ExcitationSettingsFormF2", "");
      mEmbeddedFormController.GetButtonF2().Image = null;
      mEmbeddedFormController.GetButtonF2().Enabled = false;
      mEmbeddedFormController.GetButtonF3().Text = Translator.GetTranslation("ExcitationSettingsFormF3", "Save");
      mEmbeddedFormController.GetButtonF3().Image = Properties.Resources.SaveChannelSettings_32px;
      mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
      mEmbeddedFormController.GetButtonF4().Text = Translator.GetTranslation("ExcitationSettingsFormF4", "Back");
      mEmbeddedFormController.GetButtonF4().Image = Properties.Resources.back;
      mEmbeddedFormController.GetButtonF4().Enabled = true;
    }

    private void ShowControls()
    {
      _channelCount = CommunicationManager.GetChannelCount();
      bool hasAdminRights = CommunicationManager.HasAdminRights();
      //

      this.SuspendLayout();
      for (int i = 0; i < CBA.Length; i++)
      {
        // With four channels, rows 0 to 3 are shown and rows 4 and 5 are hidden; users without
        // admin rights see the rows but cannot change them.
        bool showThisControl = i < _channelCount;
        CBA[i].Visible = showThisControl;
        LBA[i].Visible = showThisControl;
        CBA[i].Enabled = showThisControl && hasAdminRights;
      }
      this.ResumeLayout();
    }


    private void FillControls()
    {
      //ChannelNames
      List<string> channelName = CommunicationManager.GetAllChannelNames();

      //ExcitationVoltages
      List<Excitation> excitationVoltages = CommunicationManager.GetExcitationVoltages();
      List<ListItem> myListItems = new List<ListItem>();

      for (int x = 0; x < excitationVoltages.Count; x++)
      {
        myListItems.Add(new ListItem(excitationVoltages[x].Name, excitationVoltages[x].ToString(), excitationVoltages[x]));
      }


      // The loop runs over channel names, so there must be no more than six of them, the length of
      // CBA and LBA.
      for (int i = 0; i < channelName.Count; i++)
      {
        LBA[i].Text = channelName[i] + ":";
        CBA[i].Items.Clear();

        // Each combo gets its own copy of the list, because combos that share one data source
        // share one binding position and would move together.
        CBA[i].DataSource = new List<ListItem>(myListItems);
        CBA[i].DisplayMember = "DisplayText";
        // SelectedValue below is matched against this member, so it must hold the same string that
        // Excitation.ToString returns.
        CBA[i].ValueMember = "Value";
 

        // Channel mask: i = 0 gives 1, i = 2 gives 4.
        int channel = 1 << i;
        Excitation excitation = CommunicationManager.GetSelectedExcitationVoltage(channel);
        CBA[i].SelectedValue = excitation.ToString();

      }
    }

    private void DrawBackground(Graphics g)
    {
      g.DrawImage(Properties.Resources.QUADELIA_FollowUpPage_wp, ClientRectangle,
                  0, 0, ClientRectangle.Width, ClientRectangle.Height, GraphicsUnit.Pixel);
      g.DrawImage(Properties.Resources.Range_48px, 6, 10);
      g.DrawString(_formTitle, new Font(Properties.Resources.GuiFontName, 26.25f), Brushes.White, 55, 10);
    }



    private void SaveSettings()
    {
      // Without admin rights, Yes opens the password form, No closes this form, and any other
      // answer stays here; in each of these cases nothing is written.
      bool isAdmin = CommunicationManager.HasAdminRights();
      if (!isAdmin)
      {
        mEmbeddedFormController.ShowGetBackAdminRightsDialog(Properties.Resources.Range_48px, _formTitle);
        DialogResult res = mEmbeddedFormController.GetLastDialogResult();
        if (res == DialogResult.Yes)
        {
          mEmbeddedFormController.ShowEmbeddedForm(new PasswordForm(mEmbeddedFormController));
        }
        else if (res == DialogResult.No)
        {
          mEmbeddedFormController.HideEmbeddedForm();
        }

        return;
      }

      // The Excitation object stored as Value2 in each ListItem is what gets sent to the device,
      // one channel mask at a time.
      for (int i = 0; i < _channelCount; i++)
      {
        ListItem item = (ListItem)CBA[i].SelectedItem;
        Excitation selectedValue = (Excitation)item.Value2;

        int channel = (1 << i);
        CommunicationManager.SetExcitationVoltage(channel, selectedValue);
      }
      mEmbeddedFormController.HideEmbeddedForm();
    }

    //
    protected override void OnPaint(PaintEventArgs e)
    {
      _backSurface.Render(e.Graphics);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The buffer is not part of components, so it is released here on its own.
      _backSurface.Dispose();
      base.Dispose(disposing);
    }

    //
    private void Control_Enter(object sender, EventArgs e)
    {
      marker1.MarkControl((Control)sender);
      //Set lastChannel used 
      if (sender.GetType() == typeof(ComboBox))
      {
        // The combo is found by Name, and the channel is recorded 1-based for the next time the
        // form is shown.
        for (int i = 0; i < _channelCount; i++)
        {
          if ((sender as ComboBox).Name ==


            CBA[i].Name)
          {
            mEmbeddedFormController.SetLastSelectedChannelNumber(i + 1);
            break;
          }
        }
      }
    }

    private void EmbeddedFormPattern_Shown(object sender, EventArgs e)
    {
      // Puts the marker back on the last channel used; if that number is above the current channel
      // count, for example 5 with four channels, the first combo is marked instead.
      if (mEmbeddedFormController.GetLastSelectedChannelNumber() > _channelCount)
      {
        marker1.MarkControl(ExcitationSettingsChannel1ComboBox);
      }
      else
      {
        marker1.MarkControl(CBA[mEmbeddedFormController.GetLastSelectedChannelNumber() - 1]);
      }
    }

    private string GetCurrentSaveCondition()
    {
      string condition = "";
      for (int i = 0; i < _channelCount; ++i)
      {
        condition += CBA[i].SelectedIndex.ToString() + ",";
      }
      return condition;
    }

    private void ExcitationSettingsChanged(object sender, EventArgs e)
    {
      if (RecognizingChangesActivated)
      {
        // Going back to the starting selection turns Save off again; for example "0,1," changes to
        // "2,1," and then back to "0,1,".
        AnySettingHasBeenChanged = SaveConditionWhenStarted != GetCurrentSaveCondition();
        mEmbeddedFormController.GetButtonF3().Enabled = AnySettingHasBeenChanged;
      }
      marker1.MarkControl(sender as Control);
    }


  }
}
