using PridaNia.CommandForms.ITMultiInsert2023;
using System;
using System.Windows.Forms;
using Inventor;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps pattern parameters in step while the multi-insert form is open. It works out a group name
/// for each parameter and copies a changed value to every other parameter in the same group.
/// </summary>
internal class MultiInsertHandler : RibbonButtonManager
{        
    private CommandDefinition commandDefinition;
    private frmMultiEinfügen frmMultiEinfügen;
    private ModelingEvents _modelingEvent;
    private bool _multiEinfügenIsOpen;
    private static string _iPartFactoryTableIntestineSymbol = ": ";
    private static bool _editingiPart;


    #region Events

    public MultiInsertHandler()
    {
        commandDefinition = DefineCommand(nameof(MultiInsertHandler), "Assembly", AssemblyRibbon);
        CreateButton(commandDefinition, UserInputEventsCommandExecute, UserInputEventsCommandHelp);
        _modelingEvent = InventorApplication.ModelingEvents;
        // The handler has the shape of the host's parameter change event: a changed pattern parameter.
        _modelingEvent.OnParameterChange += ModelingEvents_OnChangeComponentPattern;
    }

    private void ModelingEvents_OnChangeComponentPattern(_Document DocumentObject, Parameter Parameter, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        HandlingCode = HandlingCodeEnum.kEventHandled;

        // Writing linked values below raises this event again; the _editingiPart flag stops that
        // from recursing.
        if (_editingiPart == true) return;
        // Acts only after the change, once Parameter.Value holds the new value.
        if (BeforeOrAfter == EventTimingEnum.kBefore) return;
        if (!_multiEinfügenIsOpen) return;

        AssemblyDocument asmDoc = DocumentObject as AssemblyDocument;
        if (asmDoc == null) return;

        Inventor.Parameters asmDocParameters = asmDoc.ComponentDefinition.Parameters;
        // A null name means the parameter drives no matching constraint or joint, so nothing is
        // linked to it.
        string name = GetPatternAssemblyConstrains(Parameter);
        if (name == null) return;

        bool HaveLinkedConstraints = false;
        // The flag is set before the loop and cleared afterwards. An exception inside the loop
        // would leave it set and block all later syncing.
        _editingiPart = true;
        foreach (Parameter linkedParameter in asmDocParameters)
        {
            // Skips the parameter that changed, so only the other parameters in its group are
            // written.
            if (linkedParameter != Parameter)
            {
                if (GetPatternAssemblyConstrains(linkedParameter) == name)
                {
                    linkedParameter.Value = Parameter.Value;
                    HaveLinkedConstraints = true;
                }
            }
        }
        _editingiPart = false;
        // The document is updated only once, and only when at least one value was copied.
        if(HaveLinkedConstraints == true)((Document)InventorApplication.ActiveDocument).Update();

    }

    /// <summary>
    /// Returns the group name from the first dependent that is an InsertConstraint or
    /// AssemblyJoint, or null if there is none. Other dependent types are ignored.
    /// </summary>
    private static string GetPatternAssemblyConstrains(Parameter Parameter)
    {
        string name = null;
        foreach (object dependent in Parameter.Dependents)
        {
            if (dependent is InsertConstraint)
            {
                InsertConstraint lineConstraint = dependent as InsertConstraint;
                name = GetName(lineConstraint.Name);
                break;
            }
            if (dependent is AssemblyJoint)
            {
                AssemblyJoint mateConstraint = dependent as AssemblyJoint;
                name = GetName(mateConstraint.Name);
                break;
            }
        }
        return name;
    }

    /// <summary>
    /// Multi insert numbers the constraints and joints of one pick "&lt;name&gt;: &lt;n&gt;", the name being
    /// "&lt;prefix&gt;- &lt;suffix&gt;" with a random suffix per pick (no space, but maybe '_' or ':'). The
    /// group is the name without ": &lt;n&gt;", e.g. "P- a_:b: 3" gives "P- a_:b". Any other name
    /// (e.g. the host's "Insert:1") gives null.
    /// </summary>
    private static string GetName(string name)
    {
        int end = name.LastIndexOf(_iPartFactoryTableIntestineSymbol, StringComparison.Ordinal);
        if (end > 0 && int.TryParse(name.Substring(end + 2), out _))
        {
            string value = name.Substring(0, end);
            return value;
        }
        return null;
    }

    #endregion

    #region Befehlsablauf

    private void UserInputEventsCommandExecute(NameValueMap Context)
    {
        CommandCatalog.CloseActiveForm();
        try
        {
            frmMultiEinfügen = new frmMultiEinfügen(InventorApplication, false);
            // The open flag is set before the form is handed over, so pattern syncing is active
            // while the form runs.
            _multiEinfügenIsOpen = true;
            // Hooked before the host's own close handler, which clears its active form.
            frmMultiEinfügen.FormClosed += frmMultiEinfügen_FormClosed;
            CommandCatalog.ShowForm(frmMultiEinfügen);
            return;
        }
        catch
        {
        }
        return;
    }
    /// <summary>
    /// Clears the open flag so syncing stops, then disposes CommandCatalog.ActiveForm.
    /// </summary>
    private void frmMultiEinfügen_FormClosed(object sender, FormClosedEventArgs e)
    {
        _multiEinfügenIsOpen = false;
        CommandCatalog.ActiveForm.Dispose();
    }
    private void UserInputEventsCommandHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion

}
