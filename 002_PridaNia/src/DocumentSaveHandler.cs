using Inventor;
using System.Security.Principal;

/// <summary>
/// Runs the save handling on the host's save event (with its own timing, before and after) and
/// passes model-state changes on to it, so a state switch is processed like a save that is about
/// to happen.
/// </summary>
internal class DocumentSaveHandler
{
    
    private readonly Inventor.Application _ap;
    private readonly ModelStateEvents _inventorModelStateEvent;

    public DocumentSaveHandler(Inventor.Application app)
    {
        _ap = app;
        app.ApplicationEvents.OnSaveDocument += PridaNia.Tools.BeimSpeichernEvent.BeimSpeichern;
        _inventorModelStateEvent = app.ModelStateEvents;
        _inventorModelStateEvent.OnActivateModelState += _inventorModelStateEvent_ActiveStateChanged;
    }

    #region INVENTOR EVENTS

    private void _inventorModelStateEvent_ActiveStateChanged(_Document DocumentObject, ModelState ModelState,
        EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode)
    {
                NameValueMap SolutionContext = _ap.TransientObjects.CreateNameValueMap();

                SolutionContext.Add("FileName", ((Inventor.Document) DocumentObject).FullFileName);
                // The original timing is not passed on; the save handler always sees kBefore,
                // whatever BeforeOrAfter holds.
                PridaNia.Tools.BeimSpeichernEvent.BeimSpeichern(DocumentObject,
                    EventTimingEnum.kBefore, SolutionContext, out HandlingCodeEnum _);
                HandlingCode = HandlingCodeEnum.kEventHandled;
    }
    #endregion
}
