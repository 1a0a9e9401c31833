/*
 * Defines the contract between a host controller and the forms it embeds. The controller hands out
 * four F buttons, keeps a stack of embedded forms, and holds shared state read and written by
 * get/set pairs: last channel number, TCP client, last dialog result and drop enablement. Each
 * embedded form answers F1 to F4, refreshes itself through UpdateContent and exposes a marker
 * control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUADELIA
{
    public interface IEmbeddedFormController
    {
        Button GetButtonF1();
        Button GetButtonF2();
        Button GetButtonF3();
        Button GetButtonF4();

        void ShowEmbeddedForm(IEmbeddedForm FormToShow);

        void HideEmbeddedForm();

        /// <summary>
        /// Takes a Type, not an instance, so any form of that class on the stack can match.
        /// </summary>
        void ShowEmbeddedFormIfItIsAlreadyOnTheStack(Type TypeOfFormToSearchOnStack);

        void ShowDiscardChangesAndExitDialog(System.Drawing.Image icon, string Title);

        void ShowGetBackAdminRightsDialog(System.Drawing.Image icon, string Title);

        /// <summary>
        /// Being a Stack, the most recently pushed form is on top.
        /// </summary>
        Stack<IEmbeddedForm> GetEmbeddedFormsStack();

        int GetLastSelectedChannelNumber();

        void SetLastSelectedChannelNumber(int LastSelectedChannelNumber);

        TCPClient GetTCPClient();

        void SetTCPClient(TCPClient newTCPClient);

        int GetTCPPort();

        DialogResult GetLastDialogResult();

        void SetLastDialogResult(DialogResult LastDialogResult);

        bool IsRunningOnDMP();

        string GetInifile();

        void HandleMouseDownEventOfMaskedTextBoxControls(object sender, MouseEventArgs e);

        void HandleMouseUpEventOfMaskedTextBoxControls(object sender, MouseEventArgs e);

        void SetEnableDrop(bool EnableDrop);

        bool GetEnableDrop();

        void DropControl(object ControlToDrop);
    }

    public interface IEmbeddedForm
    {
        void F1();
        void F2();
        void F3();
        void F4();
        void UpdateContent();
        Control GetMarkerControl();
    }
}
