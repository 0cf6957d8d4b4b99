// Stand-in for the lost native functions that the Revit add-in's native glue (Module1*.cs) calls, compiled into the
// add-in beside its other native stand-ins. Plain: memory calls do what their names say (allocations are
// Marshal.AllocHGlobal blocks), the standard library's length errors throw, ccdu lists a folder's files with an
// extension, and the rest hand back what a caller can go on with (nothing, zero, null) as for an empty engine.
using System;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// This stub ignores the owner window and the type flags, so the box always shows only an OK
    /// button and returns 1 (IDOK); Win32 MessageBoxW takes its buttons and icon from those flags.
    /// </summary>
    internal static int MessageBoxW(HWND__* p0, ushort* p1, ushort* p2, uint p3) { return (int)System.Windows.Forms.MessageBox.Show(new string((char*)p1), new string((char*)p2)); }

    /// <summary>
    /// Does nothing in this stub; the C++ runtime's version releases the exception that the
    /// exception_ptr refers to.
    /// </summary>
    internal static void __ExceptionPtrDestroy(void* p0) { }

    /// <summary>
    /// Handlers run on ProcessExit in the order they were registered, where the C runtime runs
    /// atexit handlers in reverse order; this stub also returns nothing, while _atexit_m returns an
    /// int.
    /// </summary>
    internal static void _atexit_m(delegate*<void> p0) { AppDomain.CurrentDomain.ProcessExit += (sender, e) => p0(); }

    internal static void cbwy() { throw new InvalidOperationException("The vector is too long."); }

    internal static void* ccdm(ulong p0) { return (void*)Marshal.AllocHGlobal((IntPtr)(long)p0); }

    internal static System.Collections.Generic.IList<string> ccdu(string p0, string p1) { return Directory.GetFiles(p0, "*" + p1); }

    internal static void ccgi(afa* p0, long p1) { }

    internal static void ccgl(afd* p0, afd* p1) { }

    internal static void ccne(std.ais* p0, std.ais* p1) { }

    internal static void ccnl(std.aiu* p0, scripting.caxrevit.RevitPartDescription* p1) { }

    internal static void ccnn(std.aiv* p0, scripting.system.Array* p1) { }

    internal static void ccpv() { }

    internal static void ccpy() { }

    internal static proxyMemberDescListS* ccrb() { return null; }

    internal static void ccse(akp* p0, Rentadex.BelriTia.Revit.AppProxyImpl* p1) { }

    internal static long ccsv(std.akr* p0, mzComStringC* p1) { return 0; }

    internal static long ccvc(std.akv* p0) { return 0; }

    internal static void ccvd(std.alg* p0) { }

    internal static void cdke(ulong p0) { }

    internal static void cdkf(ulong p0) { }

    internal static void cdkg(ulong p0) { }

    internal static void cdkh(ulong p0) { }

    internal static void cdki(ulong p0) { }

    internal static void cdkj(ulong p0) { }

    internal static void cdkk(ulong p0) { }

    internal static void cdkl(ulong p0) { }

    internal static void cdkm(ulong p0) { }

    internal static void cdug(ulong p0) { }

    internal static void cdww(ulong p0) { }

    internal static void cdwx(ulong p0) { }

    internal static void cdwy(ulong p0) { }

    internal static void cdwz(ulong p0) { }

    internal static int ceua() { return 0; }

    internal static bool cfdm(std.kq* p0, ushort* p1) { return false; }

    internal static void cfkn() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfko(std.ahy* p0, ulong p1) { }

    internal static void cfkq() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfkr(std.ahz* p0, ulong p1) { }

    internal static void cfkt() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfku(std.ahx* p0, ulong p1) { }

    internal static void cfkw() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfkx(std.ahw* p0, ulong p1) { }

    internal static void cfkz() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfla(std.ahv* p0, ulong p1) { }

    internal static void cflc() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfld(std.ayg* p0, ulong p1) { }

    internal static void cflf() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cflg(std.asm* p0, ulong p1) { }

    internal static void cfli() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cflj(std.asl* p0, ulong p1) { }

    internal static void cfll() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cflm(std.aia* p0, ulong p1) { }

    internal static void cflo() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cflp(std.arj* p0, ulong p1) { }

    internal static void cflr() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfls(std.ayv* p0, ulong p1) { }

    internal static void cflu() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cflv(std.ayu* p0, ulong p1) { }

    internal static void cflx() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfly(std.aqn* p0, ulong p1) { }

    internal static void cfma() { throw new InvalidOperationException("The vector is too long."); }

    internal static void cfmb(std.ato* p0, ulong p1) { }

    internal static int cfmd(ushort* p0, ushort* p1, ulong p2)
    {
        for (ulong i = 0; i < p2; i++)
        {
            if (p0[i] != p1[i])
            {
                return p0[i] < p1[i] ? -1 : 1;
            }
        }

        return 0;
    }

    internal static int chxh(scripting.caxtranslations.Languages* p0) { return 0; }

    internal static int cifb(scripting.caxunits.SIBasisDimensions* p0) { return 0; }

    internal static int cjfu(scripting.caxclasses.ApplicationDomains* p0) { return 0; }

    internal static int cjgl(scripting.caxclasses.PipeConnectorEndTypes* p0) { return 0; }

    internal static void cjgx(scripting.caxclasses.Attribute* p0, int p1) { }

    internal static int cjit(scripting.caxclasses.AssociatedPartUsages* p0) { return 0; }

    internal static int cjjt(scripting.caxclasses.PipeSegmentShapeTypes* p0) { return 0; }

    internal static int cjkx(scripting.caxclasses.SectionViewDirections* p0) { return 0; }

    internal static int cjlm(scripting.caxclasses.BimReferenceObjectTypes* p0) { return 0; }

    internal static int cjmd(scripting.caxclasses.ElectricalMountingPointShapeTypes* p0) { return 0; }

    internal static int cjmo(scripting.caxclasses.BimPartTypes* p0) { return 0; }

    internal static int cjnj(scripting.caxclasses.PlacementMethods* p0) { return 0; }

    internal static int cjnu(scripting.caxclasses.PCBElementOrientations* p0) { return 0; }

    internal static int cjsf(scripting.caxclasses.DocumentContentStructureTypes* p0) { return 0; }

    internal static int cjsr(scripting.caxclasses.ConnectorCategories* p0) { return 0; }

    internal static int cjti(scripting.caxclasses.PipeFittingTypes* p0) { return 0; }

    internal static int cjua(scripting.caxclasses.ConnectorShapes* p0) { return 0; }

    internal static int cjun(scripting.caxclasses.PipePartTypes* p0) { return 0; }

    internal static int cjvk(scripting.caxclasses.ElectricalPartDescriptionCategories* p0) { return 0; }

    internal static int cmhj(scripting.caxclasses.DocumentCategorySystems* p0) { return 0; }

    internal static int cmkb(scripting.caxclasses.DocumentContentStructureSubTypes* p0) { return 0; }

    internal static int cmny(scripting.caxclasses.ShapeTypes2D* p0) { return 0; }

    internal static int cnbk(scripting.caxclasses.PipeValveActuationShapeTypes* p0) { return 0; }

    internal static int cndb(scripting.caxclasses.ElectricalCableConstituentTypes* p0) { return 0; }

    internal static int cnqq(scripting.caxclasses.ElectricalFunctionCategories* p0) { return 0; }

    internal static int cnsc(scripting.caxclasses.SymbolTypes* p0) { return 0; }

    internal static void cnvf(scripting.caxclasses.BarredArea* p0, int p1) { }

    internal static void codg(scripting.caxclasses.ExtractionBody* p0, int p1) { }

    internal static void cprx(scripting.caxclasses.Resource* p0, int p1) { }

    internal static int cqfq(scripting.caxclasses.ElectromagneticCompatibiltyTypes* p0) { return 0; }

    internal static int cqsg(scripting.caxclasses.PipeAccessoryTypes* p0) { return 0; }

    internal static int crcd(scripting.caxclasses.FunctionTypes* p0) { return 0; }

    internal static int cryi(scripting.caxclasses.ShapeTypes3D* p0) { return 0; }

    internal static int cscg(scripting.caxclasses.InterpartLinkTypes* p0) { return 0; }

    internal static void csgd(scripting.caxclasses.Layout* p0, int p1) { }

    internal static int ctuv(scripting.caxclasses.PartDescriptionCategories* p0) { return 0; }

    internal static int cued(scripting.caxclasses.PCBShapeTypes* p0) { return 0; }

    internal static int cufi(scripting.caxclasses.PCBTextAlignments* p0) { return 0; }

    internal static int cuoq(scripting.caxclasses.PipeConnectorDisciplines* p0) { return 0; }

    internal static int cupn(scripting.caxclasses.PipeConnectorFlowDirections* p0) { return 0; }

    internal static int curb(scripting.caxclasses.PipeConnectorLocations* p0) { return 0; }

    internal static int cutd(scripting.caxclasses.PipeValveTypes* p0) { return 0; }

    internal static int cuto(scripting.caxclasses.PipeConnectorSexes* p0) { return 0; }

    internal static int cuul(scripting.caxclasses.PipeFittingIntermediateForms* p0) { return 0; }

    internal static int cuwn(scripting.caxclasses.PipeFittingSexes* p0) { return 0; }

    internal static void cxlj(scripting.caxclasses.Symbol* p0, int p1) { }

    internal static void czyg(scripting.caxconverters.IConverterService* p0, scripting.caxconverters.IConverterService* p1) { }

    internal static int daxs(scripting.caxsorter.SortDirections* p0) { return 0; }

    internal static int dazo(scripting.caxconverters.DataAccessModes* p0) { return 0; }

    internal static int dbiy(scripting.caxrevit.RevitFlowDirections* p0) { return 0; }

    internal static int dbks(scripting.caxrevit.RevitFamilyCategories* p0) { return 0; }

    internal static void dbql(scripting.caxrevit.RevitCableTrayConnector* p0, int p1) { }

    internal static void dbqv(scripting.caxrevit.RevitConduitConnector* p0, int p1) { }

    internal static int dbrl(scripting.caxrevit.RevitMaterialThermalAssetTypes* p0) { return 0; }

    internal static int dbue(scripting.caxrevit.RevitConnectorTypes* p0) { return 0; }

    internal static int dbwf(scripting.caxrevit.RevitPipeSystemClassifications* p0) { return 0; }

    internal static int dbxa(scripting.caxrevit.RevitConstantOrTextureModes* p0) { return 0; }

    internal static void dbyu(scripting.caxrevit.RevitDuctConnector* p0, int p1) { }

    internal static void dbzn(scripting.caxrevit.RevitPartDescription* p0, scripting.caxrevit.RevitPartDescription* p1, int p2) { }

    internal static int dcbr(scripting.caxrevit.RevitDuctConnectorShapes* p0) { return 0; }

    internal static int dccd(scripting.caxrevit.RevitDuctSystemClassifications* p0) { return 0; }

    internal static int dcdl(scripting.caxrevit.RevitFlowConfigurations* p0) { return 0; }

    internal static void dcdq(scripting.caxrevit.RevitElectricalConnector* p0, int p1) { }

    internal static int dcfg(scripting.caxrevit.RevitElectricalPowerFactorStates* p0) { return 0; }

    internal static int dchg(scripting.caxrevit.RevitElectricalSystemClassifications* p0) { return 0; }

    internal static int dchx(scripting.caxrevit.RevitLossMethods* p0) { return 0; }

    internal static void dcix(scripting.caxrevit.RevitMaterial* p0, int p1) { }

    internal static int dclo(scripting.caxrevit.RevitMaterialStructuralAssetTypes* p0) { return 0; }

    internal static int dcmn(scripting.caxrevit.RevitMaterialThermalBehaviours* p0) { return 0; }

    internal static int dcod(scripting.caxrevit.RevitMaterialStructuralBehaviours* p0) { return 0; }

    internal static int dcpj(scripting.caxrevit.RevitMaterialTypes* p0) { return 0; }

    internal static int dcrk(scripting.caxrevit.RevitPartTypes* p0) { return 0; }

    internal static int dcuz(scripting.caxrevit.RevitPatternTypes* p0) { return 0; }

    internal static void dcvt(scripting.caxrevit.RevitPipeConnector* p0, int p1) { }

    internal static void dcyt(scripting.caxrevit.RevitSnapPoint* p0, int p1) { }

    internal static int ddae(scripting.caxrevit.RevitSnapPointTypes* p0) { return 0; }

    internal static int ddan(scripting.caxrevit.RevitTemplates* p0) { return 0; }

    internal static void ddkj(mzComPtrC* p0) { *(long*)p0 = 0; }

    internal static void ddkj(mzComPtrC* p0, mzComPtrC* p1) { *(long*)p0 = *(long*)p1; }

    internal static void ddkn(mzComStringC* p0) { }

    internal static void ddkp(long p0) { Marshal.FreeHGlobal((IntPtr)p0); }

    internal static void ddkq(mzComPtrC* p0) { *(long*)p0 = 0; }

    internal static long ddkv(ulong p0) { return (long)Marshal.AllocHGlobal((IntPtr)(long)p0); }

    internal static void ddmo(mzComVariantArrayC* p0, mzComVariantC* p1) { }

    internal static void ddmw(metaObjectC* p0) { }

    internal static void ddna(mzComPtrC* p0, mzComPtrC* p1)
    {
        long value = *(long*)p0;
        *(long*)p0 = *(long*)p1;
        *(long*)p1 = value;
    }

    internal static void* ddnc(mzComPtrC* p0) { return (void*)*(long*)p0; }

    internal static int ddng(mzComStringC* p0) { return 0; }

    internal static uint ddnp(proxyObjectC* p0) { return 1; }

    internal static uint ddnq(proxyObjectC* p0) { return 0; }

    internal static proxyFactoryC* ddnr() { return null; }

    internal static void ddns(proxyFactoryC* p0, proxyMemberDescListS* p1) { }

    internal static void ddnw(long p0) { }

    internal static bool ddoj(mzComStringC* p0, mzComStringC* p1) { return p0 == p1; }

    internal static int ddpc(metaObjKeyContainerC* p0, int p1) { return 0; }

    internal static void dngc(scripting.caxconverters.IConverterService* p0, scripting.caxconverters.IConverterService* p1) { }

    internal static void dnnt(scripting.caxrevit.RevitPartDescription* p0, scripting.caxrevit.RevitPartDescription* p1, int p2) { }

    internal static void free(void* p0) { Marshal.FreeHGlobal((IntPtr)p0); }

    /// <summary>
    /// When memory runs out, Marshal.AllocHGlobal throws OutOfMemoryException, where C's malloc
    /// returns null instead.
    /// </summary>
    internal static void* malloc(ulong p0) { return (void*)Marshal.AllocHGlobal((IntPtr)(long)p0); }

    /// <summary>
    /// Failure throws OutOfMemoryException here rather than the std::bad_alloc that C++ operator
    /// new throws.
    /// </summary>
    internal static void* @new(ulong p0) { return (void*)Marshal.AllocHGlobal((IntPtr)(long)p0); }

    /// <summary>
    /// C's tolower in the default C locale changes only A to Z and gives EOF (-1) back unchanged;
    /// here any character is lowered by invariant rules, and -1 is cast to 65535, which comes back
    /// as 65535.
    /// </summary>
    internal static int tolower(int p0) { return char.ToLowerInvariant((char)p0); }
}
