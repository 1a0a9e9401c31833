using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUADELIA
{
    public class MainNavigationForm : Form, IEmbeddedFormController
    {
        public Button GetButtonF1() { return null; }
        public Button GetButtonF2() { return null; }
        public Button GetButtonF3() { return null; }
        public Button GetButtonF4() { return null; }
        public void ShowEmbeddedForm(IEmbeddedForm FormToShow) { }
        public void HideEmbeddedForm() { }
        public void ShowEmbeddedFormIfItIsAlreadyOnTheStack(Type TypeOfFormToSearchOnStack) { }
        public void ShowDiscardChangesAndExitDialog(System.Drawing.Image icon, string Title) { }
        public void ShowGetBackAdminRightsDialog(System.Drawing.Image icon, string Title) { }
        public Stack<IEmbeddedForm> GetEmbeddedFormsStack() { return null; }
        public int GetLastSelectedChannelNumber() { return 1; }
        public void SetLastSelectedChannelNumber(int LastSelectedChannelNumber) { }
        public TCPClient GetTCPClient() { return null; }
        public void SetTCPClient(TCPClient newTCPClient) { }
        public int GetTCPPort() { return 1234; }
        public DialogResult GetLastDialogResult() { return DialogResult.None; }
        public void SetLastDialogResult(DialogResult LastDialogResult) { }
        public bool IsRunningOnDMP() { return false; }
        public string GetInifile() { return ""; }
        public void HandleMouseDownEventOfMaskedTextBoxControls(object sender, MouseEventArgs e) { }
        public void HandleMouseUpEventOfMaskedTextBoxControls(object sender, MouseEventArgs e) { }
        public void SetEnableDrop(bool EnableDrop) { }
        public bool GetEnableDrop() { return false; }
        public void DropControl(object ControlToDrop) { }
    }
}
