// Stand-in: the CAD system's calls that the native module makes (exception contexts, BRep and
// UUID destructors, interactor messages and the interactor application), and the plug-in's own
// Bow destructor and PartObject copy that live in the native module. Plain stand-ins; the CAD
// system is not rebuilt.
internal partial class Module1
{
    internal static unsafe void kuw(Allplan.Diagnostic.ExceptionContext* a, Allplan.Diagnostic.ExceptionContext* __that) { }
    internal static unsafe void kvc(Allplan.Diagnostic.ExceptionContext* a) { }
    internal static unsafe void ppo(Allplan.Geometry.BRep3D* a) { }
    internal static unsafe void pzb(CNOI_UUID* a) { }
    internal static unsafe void pxm(eInteractorMessage msg, Meldator.Bim2.AllplanPlugin.MeldatorInteractorFactory* factory) { }
    internal static unsafe void pzk(Allplan.IFW.Input.BaseInteractorWinApp* a) { }
    internal static unsafe void pzt(Allplan.IFW.Input.BaseInteractorWinApp* a) { }
    internal static unsafe void* mmo(Meldator.Bim2.AllplanPlugin.Bow* a, uint A_0) => a;
    internal static unsafe Meldator.Bim2.AllplanPlugin.PartObject* mtg(Meldator.Bim2.AllplanPlugin.PartObject* _Location, Meldator.Bim2.AllplanPlugin.PartObject* a) => _Location;
}
