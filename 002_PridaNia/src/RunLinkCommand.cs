/*
 * Runs an externally configured action from a ribbon button in the "Links" group of every ribbon.
 * On each click it reads the entry for its index from "Externe_Kommandos.ini" and trims it. An
 * empty entry does nothing, an entry starting with "iLogic:" runs a snippet on the edited
 * document, and any other entry is started through the shell. A failed start is reported in a
 * message box.
 */
using System;
using Inventor;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using System.Diagnostics;
using CommonTools;

#nullable enable

class RunLinkCommand : RibbonButtonManager
{
    private int commandIndex;
    private CommandDefinition commandDefinition;

    /// <summary>
    /// Each instance is bound to one index: index 3 defines "RunLinkCommand3" and later reads the
    /// key "Externes_Kommando_3", so several instances can exist side by side with distinct
    /// definitions.
    /// </summary>
    public RunLinkCommand(int commandIndex)
    {
        this.commandIndex = commandIndex;
        commandDefinition = DefineCommand(nameof(RunLinkCommand) + commandIndex, "Links", AllRibbons);
        CreateButton(commandDefinition, OnExecute, OnHelp);
    }

    private void OnExecute(NameValueMap Context)
    {
        string Value = default;
        FendaDor.Configuration.ReadLine("Externe_Kommandos.ini", "Externes_Kommando_" + commandIndex, out Value);

        Value = Value.Trim();

        if (Value == string.Empty)
            return;

        // The prefix test ignores letter case, and the 7 characters skipped below are the length
        // of "ILOGIC:".
        if (Value.ToUpper().StartsWith("ILOGIC:"))
        {
            string SnippetCode;
            // With a trailing save marker, the snippet ends before the marker's 5 characters;
            // "iLogic:Foo:SAVE" gives "Foo".
            bool SaveDoc = Value.ToUpper().EndsWith(":SAVE");
            if (SaveDoc)
                SnippetCode = Value.Substring(7, Value.Length - 7 - 5).Trim();
            else
                SnippetCode = Value.Substring(7).Trim();
            CommonTools.ILogicTools.Run(RibbonButtonManager.InventorApplication.ActiveEditDocument, SnippetCode, SaveDoc);
            return;
        }
        try
        {
            ProcessStartInfo psInfo = new ProcessStartInfo();
            // Shell execution lets the value name a document or other target that opens in its
            // associated program, not only an executable.
            psInfo.UseShellExecute = true;
            psInfo.FileName = Value;
            Process p = new Process();
            p.StartInfo = psInfo;
            p.Start();
        }
        catch (Exception ex)
        {
            MessageBoxAdv.Show(Control.FromHandle((IntPtr)RibbonButtonManager.InventorApplication.MainFrameHWND), Value + @" kann nicht gestartet werden: " + ex.ToString(), IT2023Translate.Translator.Translate("Erstelle_neuen_Schlüssel_9c29f75dfc81b99fc756650ce0142fad", 2106), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

    }

    private void OnHelp(NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
        CommonTools.ITHelpManager.OpenHelp(commandDefinition.HelpTopic);
        HandlingCode = HandlingCodeEnum.kEventHandled;
    }
}
