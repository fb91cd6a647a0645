/*
 * Keeps at most one modeless form open, owned by the Inventor main window. ShowForm raises
 * OnShowForm, closes the current form, hooks FormClosed, shows the new form and stores it as
 * active. When a form closes, the handler unhooks itself, clears the active reference only if it
 * points to that form, disposes the form and raises OnCloseForm.
 */
using System;
using System.Windows.Forms;
using PridaNia;

public delegate void OnShowFormEventHandler(string formName);
public delegate void OnCloseFormEventHandler(string formName);

internal class InventorFormHost
{
    public event OnShowFormEventHandler? OnShowForm;
    public event OnCloseFormEventHandler? OnCloseForm;

    public Form? ActiveForm
    {
        get => m_form;
        set => m_form = value;
    }
    Form? m_form;

    private readonly Inventor.Application m_inventorApp;
    readonly IWin32Window inventorAppWindow;

    /// <summary>
    /// Lets Show take the raw main-frame handle as the owner window.
    /// </summary>
    private class WindowHandleWrapper : IWin32Window
    {
        readonly IntPtr _hwnd;

        public IntPtr Handle => _hwnd;

        public WindowHandleWrapper(IntPtr handle) => _hwnd = handle;
    }

    public InventorFormHost(Inventor.Application invApp)
    {
        m_inventorApp = invApp;
        inventorAppWindow = new WindowHandleWrapper(new IntPtr(invApp.MainFrameHWND));
    }
    /// <summary>
    /// Closes the current form and opens the new one
    /// </summary>
    /// <param name="neueForm"></param>
    public void ShowForm(Form neueForm)
    {
        if (OnShowForm is not null)
        {
            OnShowForm(neueForm.Name);
        }
        CloseActiveForm();

        neueForm.FormClosed += new FormClosedEventHandler(Form_FormClosed);
        neueForm.Show(inventorAppWindow);
        m_form = neueForm;
    }

    void Form_FormClosed(object? sender, FormClosedEventArgs e)
    {
        Form closedForm = (Form)sender!;
        closedForm.FormClosed -= new FormClosedEventHandler(Form_FormClosed);
        // The name is read before Dispose so OnCloseForm still receives it.
        string FormName = closedForm.Name;
        // Clears the reference only for the stored form, so a newer active form is not lost.
        if (ReferenceEquals(m_form, closedForm))
        {
            m_form = null;
        }
        closedForm.Dispose();
        OnCloseForm?.Invoke(FormName);
    }
    /// <summary>
    /// Close the current Form
    /// </summary>
    public void CloseActiveForm()
    {
        if (ActiveForm is not null)
        {
            // Stops the running Inventor command before closing a form that is not yet disposed.
            if (!ActiveForm.IsDisposed)
            {
                m_inventorApp.CommandManager.StopActiveCommand();
                ActiveForm.Close();
            }
        }
    }

    public void CloseForm()
    {
        this.CloseActiveForm();
    }

    public void CloseForms() => CloseForm();
}
