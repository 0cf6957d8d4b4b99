/*
 * Low-level helpers over native container and iterator memory. Element access reads the base
 * pointer held in a container's first eight bytes and adds a fixed stride. Exchange helpers swap a
 * stored pointer and hand back the old one. Reserve guards compare a request with a constant
 * per-type limit before calling a worker, and the cfms family turns an element count into a byte
 * size and picks an allocation routine. Character iterators are a single pointer at offset zero,
 * read and written by ceww, cfdl, cezf, cezr, cfdk and cfia, and most remaining members are
 * pass-throughs or same-address casts.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Both pointers are viewed as std.ais and ccne does the work. The first pointer is returned so
    /// calls can be chained. ccnb, ccnc and ccnd repeat this for three other types, so all four
    /// rely on a layout that ccne accepts.
    /// </summary>
    internal static unsafe std.aik* ccna(std.aik* a, std.aik* A_0)
    {
        Module1.ccne((std.ais*)a, (std.ais*)A_0);
        return a;
    }

    internal static unsafe std.aim* ccnb(std.aim* a, std.aim* A_0)
    {
        Module1.ccne((std.ais*)a, (std.ais*)A_0);
        return a;
    }

    internal static unsafe std.aio* ccnc(std.aio* a, std.aio* A_0)
    {
        Module1.ccne((std.ais*)a, (std.ais*)A_0);
        return a;
    }

    internal static unsafe std.aiq* ccnd(std.aiq* a, std.aiq* A_0)
    {
        Module1.ccne((std.ais*)a, (std.ais*)A_0);
        return a;
    }

    /// <summary>
    /// Reads the character pointer held in the iterator's first eight bytes, which is the only
    /// iterator state read here.
    /// </summary>
    internal static unsafe ushort* ceww(std.bdj* _It)
    {
        return *(ushort**)_It;
    }

    /// <summary>
    /// C# subtraction of ushort* values counts 16-bit elements, not bytes. Pointers 10 bytes apart
    /// give 5, and a _Last before _First gives a negative count.
    /// </summary>
    internal static unsafe long cewx(ushort** _First, ushort** _Last)
    {
        return *_Last - *_First;
    }

    internal static unsafe ushort* cewy(std.bdj* _It, long _Off)
    {
        return *(ushort**)_It;
    }

    /// <summary>
    /// Lower-cases one 16-bit code unit by widening it to int for tolower and casting the result
    /// back in a checked context.
    /// </summary>
    internal static unsafe int cewz(Rentadex.BelriTia.Revit.iq.__l2.bdi* a, ushort c)
    {
        return checked((int)Module1.tolower((int)c));
    }

    /// <summary>
    /// cfdm does the comparison, and the result is marshalled as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cexa(std.kq* _Left, ushort* _Right)
    {
        return Module1.cfdm(_Left, _Right);
    }

    /// <summary>
    /// The element address is the base pointer from the container's first eight bytes plus _Pos
    /// times a 24-byte stride. For example, _Pos 0 is the base itself and _Pos 2 is base + 48. No
    /// range is checked here, so _Pos must lie within the stored elements. cexf, cexi, cexq, cexu,
    /// cexy, ceyc, ceyg, ceyk, ceyo and ceys follow the same pattern.
    /// </summary>
    internal static unsafe scripting.caxrevit.RevitCableTrayConnector* cexc(std.ahy* a, ulong _Pos)
    {
        return (scripting.caxrevit.RevitCableTrayConnector*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    /// <summary>
    /// Returns the pointer it was given; the other one-argument helpers from cexh through ceyx are
    /// the same kind of pass-through.
    /// </summary>
    internal static unsafe std.aub* cexe(std.aub* a)
    {
        return a;
    }

    internal static unsafe scripting.caxrevit.RevitConduitConnector* cexf(std.ahz* a, ulong _Pos)
    {
        return (scripting.caxrevit.RevitConduitConnector*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.aua* cexh(std.aua* a)
    {
        return a;
    }

    internal static unsafe scripting.caxrevit.RevitElectricalConnector* cexi(std.ahx* a, ulong _Pos)
    {
        return (scripting.caxrevit.RevitElectricalConnector*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.auc* cexk(std.auc* a)
    {
        return a;
    }

    internal static unsafe std.aud* cexm(std.aud* a)
    {
        return a;
    }

    internal static unsafe std.aue* cexo(std.aue* a)
    {
        return a;
    }

    internal static unsafe scripting.caxrevit.RevitSnapPoint* cexq(std.ayg* a, ulong _Pos)
    {
        return (scripting.caxrevit.RevitSnapPoint*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.ayj* cext(std.ayj* a)
    {
        return a;
    }

    internal static unsafe scripting.caxclasses.Layout* cexu(std.asm* a, ulong _Pos)
    {
        return (scripting.caxclasses.Layout*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.atx* cexx(std.atx* a)
    {
        return a;
    }

    internal static unsafe scripting.caxclasses.Symbol* cexy(std.asl* a, ulong _Pos)
    {
        return (scripting.caxclasses.Symbol*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.aty* ceyb(std.aty* a)
    {
        return a;
    }

    internal static unsafe scripting.caxclasses.ExtractionBody* ceyc(std.aia* a, ulong _Pos)
    {
        return (scripting.caxclasses.ExtractionBody*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.atz* ceyf(std.atz* a)
    {
        return a;
    }

    internal static unsafe scripting.caxclasses.BarredArea* ceyg(std.arj* a, ulong _Pos)
    {
        return (scripting.caxclasses.BarredArea*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.bak* ceyj(std.bak* a)
    {
        return a;
    }

    internal static unsafe scripting.caxrevit.RevitMaterial* ceyk(std.ayv* a, ulong _Pos)
    {
        return (scripting.caxrevit.RevitMaterial*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.bal* ceyn(std.bal* a)
    {
        return a;
    }

    internal static unsafe scripting.caxclasses.Resource* ceyo(std.ayu* a, ulong _Pos)
    {
        return (scripting.caxclasses.Resource*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.bam* ceyr(std.bam* a)
    {
        return a;
    }

    internal static unsafe scripting.caxclasses.Attribute* ceys(std.aqn* a, ulong _Pos)
    {
        return (scripting.caxclasses.Attribute*)(*(byte**)a + (long)(_Pos * 24uL));
    }

    internal static unsafe std.ban* ceyu(std.ban* a)
    {
        return a;
    }

    /// <summary>
    /// Uses the same base-plus-offset addressing as cexc but with an 8-byte stride, so _Pos 3 lands
    /// at base + 24. The matching size limit in cfmc is sized for this stride.
    /// </summary>
    internal static unsafe mzComStringC* ceyv(std.ato* a, ulong _Pos)
    {
        return (mzComStringC*)(*(byte**)a + (long)(_Pos * 8uL));
    }

    internal static unsafe std.atw* ceyx(std.atw* a)
    {
        return a;
    }

    /// <summary>
    /// Views this object as a metaObjKeyContainerC and passes it to ddpc together with the current
    /// value of ceua(). ddpc's int result is returned as is.
    /// </summary>
    internal static unsafe int ceyz(aaw* a)
    {
        return Module1.ddpc((metaObjKeyContainerC*)a, Module1.ceua());
    }

    /// <summary>
    /// Initialises the iterator by storing A_0 as its pointer at offset zero and returns a, so
    /// construction and use can happen in one expression.
    /// </summary>
    internal static unsafe std.bdj* cezf(std.bdj* a, ushort* A_0, std._Container_base0* A_1)
    {
        *(ushort**)a = A_0;
        return a;
    }

    internal static unsafe jr* cezj(jr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe metaObjectC* cezk(metaObjectC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Rentadex.BelriTia.Revit.CaxDocument* cezl(Rentadex.BelriTia.Revit.CaxDocument* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Rentadex.BelriTia.Revit.ImportDocument* cezn(Rentadex.BelriTia.Revit.ImportDocument* _Val)
    {
        return _Val;
    }

    internal static unsafe void cezq(std.bdj* _First, std.bdj* _Last)
    {
    }

    /// <summary>
    /// Re-seats the iterator from a raw character pointer, the reverse of ceww and cfdl, which read
    /// that pointer back out.
    /// </summary>
    internal static unsafe void cezr(std.bdj* _It, ushort** _UIt)
    {
        *(ushort**)_It = *_UIt;
    }

    internal static unsafe mzComStringC* cezs(mzComStringC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aub* cezu(std.aub* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps the pointer in a slot. The old value is read first and the new one is then written
    /// through an IntPtr view of the slot. Reversing those two steps would lose the old value. If
    /// the slot holds P and *_New_val is Q, the slot ends with Q and P is returned. cfab, cfah,
    /// cfan, cfat, cfba, cfbd, cfbj, cfbp, cfbv, cfcb, cfch, cfcn, cfct and cfcz repeat these steps
    /// for their own pointer types.
    /// </summary>
    internal static unsafe scripting.caxrevit.RevitCableTrayConnector* cezv(scripting.caxrevit.RevitCableTrayConnector** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitCableTrayConnector* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.aua* cfaa(std.aua* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitConduitConnector* cfab(scripting.caxrevit.RevitConduitConnector** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitConduitConnector* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.auc* cfag(std.auc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitElectricalConnector* cfah(scripting.caxrevit.RevitElectricalConnector** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitElectricalConnector* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.aud* cfam(std.aud* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitDuctConnector* cfan(scripting.caxrevit.RevitDuctConnector** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitDuctConnector* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.aue* cfas(std.aue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitPipeConnector* cfat(scripting.caxrevit.RevitPipeConnector** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitPipeConnector* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.att* cfaz(std.att* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aht* cfba(std.aht** _Val, void** _New_val)
    {
        std.aht* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.ayj* cfbc(std.ayj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitSnapPoint* cfbd(scripting.caxrevit.RevitSnapPoint** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitSnapPoint* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.atx* cfbi(std.atx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Layout* cfbj(scripting.caxclasses.Layout** _Val, void** _New_val)
    {
        scripting.caxclasses.Layout* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.aty* cfbo(std.aty* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Symbol* cfbp(scripting.caxclasses.Symbol** _Val, void** _New_val)
    {
        scripting.caxclasses.Symbol* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.atz* cfbu(std.atz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.ExtractionBody* cfbv(scripting.caxclasses.ExtractionBody** _Val, void** _New_val)
    {
        scripting.caxclasses.ExtractionBody* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.bak* cfca(std.bak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.BarredArea* cfcb(scripting.caxclasses.BarredArea** _Val, void** _New_val)
    {
        scripting.caxclasses.BarredArea* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.bal* cfcg(std.bal* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitMaterial* cfch(scripting.caxrevit.RevitMaterial** _Val, void** _New_val)
    {
        scripting.caxrevit.RevitMaterial* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.bam* cfcm(std.bam* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Resource* cfcn(scripting.caxclasses.Resource** _Val, void** _New_val)
    {
        scripting.caxclasses.Resource* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.ban* cfcs(std.ban* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Attribute* cfct(scripting.caxclasses.Attribute** _Val, void** _New_val)
    {
        scripting.caxclasses.Attribute* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    internal static unsafe std.atw* cfcy(std.atw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe mzComStringC* cfcz(mzComStringC** _Val, void** _New_val)
    {
        mzComStringC* result = *_Val;
        *(IntPtr*)_Val = (IntPtr)(*_New_val);
        return result;
    }

    /// <summary>
    /// Returns the character pointer unchanged; cfgf and cfiw do the same.
    /// </summary>
    internal static unsafe ushort* cfde(ushort* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.lj* cfdf(std.lj* _Val)
    {
        return _Val;
    }

    internal static unsafe void cfdj(std.bdq* a, long _Off)
    {
    }

    /// <summary>
    /// Points the bdq iterator at _Parg by storing it in the iterator's first eight bytes, then
    /// returns the iterator for chaining.
    /// </summary>
    internal static unsafe std.bdq* cfdk(std.bdq* a, ushort* _Parg, std._Container_base0* _Pstring)
    {
        *(IntPtr*)a = (IntPtr)_Parg;
        return a;
    }

    /// <summary>
    /// Performs the same read as ceww and yields the iterator's raw character pointer.
    /// </summary>
    internal static unsafe ushort* cfdl(std.bdj* a)
    {
        return *(ushort**)a;
    }

    /// <summary>
    /// These two-argument overloads through ceyx return their first pointer, just as the
    /// one-argument forms above do.
    /// </summary>
    internal static unsafe std.aub* cexe(std.aub* a, std.aub* A_0)
    {
        return a;
    }

    internal static unsafe std.aua* cexh(std.aua* a, std.aua* A_0)
    {
        return a;
    }

    internal static unsafe std.auc* cexk(std.auc* a, std.auc* A_0)
    {
        return a;
    }

    internal static unsafe std.aud* cexm(std.aud* a, std.aud* A_0)
    {
        return a;
    }

    internal static unsafe std.aue* cexo(std.aue* a, std.aue* A_0)
    {
        return a;
    }

    internal static unsafe std.ayj* cext(std.ayj* a, std.ayj* A_0)
    {
        return a;
    }

    internal static unsafe std.atx* cexx(std.atx* a, std.atx* A_0)
    {
        return a;
    }

    internal static unsafe std.aty* ceyb(std.aty* a, std.aty* A_0)
    {
        return a;
    }

    internal static unsafe std.atz* ceyf(std.atz* a, std.atz* A_0)
    {
        return a;
    }

    internal static unsafe std.bak* ceyj(std.bak* a, std.bak* A_0)
    {
        return a;
    }

    internal static unsafe std.bal* ceyn(std.bal* a, std.bal* A_0)
    {
        return a;
    }

    internal static unsafe std.bam* ceyr(std.bam* a, std.bam* A_0)
    {
        return a;
    }

    internal static unsafe std.ban* ceyu(std.ban* a, std.ban* A_0)
    {
        return a;
    }

    internal static unsafe std.atw* ceyx(std.atw* a, std.atw* A_0)
    {
        return a;
    }

    /// <summary>
    /// The helpers from here to cfgc hand back the pointer they receive without reading through it,
    /// so a null argument comes back as null.
    /// </summary>
    internal static unsafe std.aiu* cfdo(std.aiu* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aiv* cfdp(std.aiv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ushort** cfdu(ushort** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aub* cfdw(std.aub* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitCableTrayConnector** cfdx(scripting.caxrevit.RevitCableTrayConnector** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aub* cfdy(std.aub* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aua* cfea(std.aua* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitConduitConnector** cfeb(scripting.caxrevit.RevitConduitConnector** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aua* cfec(std.aua* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.auc* cfee(std.auc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitElectricalConnector** cfef(scripting.caxrevit.RevitElectricalConnector** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.auc* cfeg(std.auc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aud* cfei(std.aud* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitDuctConnector** cfej(scripting.caxrevit.RevitDuctConnector** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aud* cfek(std.aud* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aue* cfem(std.aue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitPipeConnector** cfen(scripting.caxrevit.RevitPipeConnector** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aue* cfeo(std.aue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.att* cfes(std.att* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aht** cfet(std.aht** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ayj* cfeu(std.ayj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitSnapPoint** cfev(scripting.caxrevit.RevitSnapPoint** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ayj* cfew(std.ayj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atx* cfey(std.atx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Layout** cfez(scripting.caxclasses.Layout** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atx* cffa(std.atx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aty* cffc(std.aty* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Symbol** cffd(scripting.caxclasses.Symbol** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aty* cffe(std.aty* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atz* cffg(std.atz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.ExtractionBody** cffh(scripting.caxclasses.ExtractionBody** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atz* cffi(std.atz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bak* cffk(std.bak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.BarredArea** cffl(scripting.caxclasses.BarredArea** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bak* cffm(std.bak* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bal* cffo(std.bal* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxrevit.RevitMaterial** cffp(scripting.caxrevit.RevitMaterial** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bal* cffq(std.bal* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bam* cffs(std.bam* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Resource** cfft(scripting.caxclasses.Resource** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bam* cffu(std.bam* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ban* cffw(std.ban* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.caxclasses.Attribute** cffx(scripting.caxclasses.Attribute** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ban* cffy(std.ban* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atw* cfga(std.atw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe mzComStringC** cfgb(mzComStringC** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.atw* cfgc(std.atw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ushort* cfgf(ushort* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Two character ranges count as equal only if their lengths match. Non-empty ranges must also
    /// get 0 from cfmd over _Left_size units. Because the sizes are checked first, cfmd never sees
    /// ranges of different lengths. Two empty ranges are equal without any pointer being read, even
    /// if both are null. For example, sizes 3 and 4 give false at once, and sizes 0 and 0 give
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cfgg(ushort* _Left, ulong _Left_size, ushort* _Right, ulong _Right_size)
    {
        return _Left_size == _Right_size && (_Left_size == 0uL || Module1.cfmd(_Left, _Right, _Left_size) == 0);
    }

    /// <summary>
    /// Reads the first eight bytes as a value and calls cdkj only when it is non-zero, so a zero
    /// value skips the call. cfgl through cfhj repeat this pattern, each with its own routine.
    /// </summary>
    internal static unsafe void cfgj(std.bdr* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkj(num);
        }
    }

    internal static unsafe void cfgl(std.bds* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdki(num);
        }
    }

    internal static unsafe void cfgn(std.bdt* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkk(num);
        }
    }

    internal static unsafe void cfgp(std.bdu* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkl(num);
        }
    }

    internal static unsafe void cfgr(std.bdv* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkm(num);
        }
    }

    internal static unsafe void cfgt(std.bdw* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdug(num);
        }
    }

    internal static unsafe void cfgv(std.bdx* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkf(num);
        }
    }

    internal static unsafe void cfgx(std.bdy* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkg(num);
        }
    }

    internal static unsafe void cfgz(std.bdz* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdkh(num);
        }
    }

    internal static unsafe void cfhb(std.bea* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdww(num);
        }
    }

    internal static unsafe void cfhd(std.beb* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdwx(num);
        }
    }

    internal static unsafe void cfhf(std.bec* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdwy(num);
        }
    }

    internal static unsafe void cfhh(std.bed* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdwz(num);
        }
    }

    internal static unsafe void cfhj(std.bee* a)
    {
        ulong num = *(ulong*)a;
        if (num != 0uL)
        {
            Module1.cdke(num);
        }
    }

    /// <summary>
    /// Guards a capacity request. A request above the limit from cfkp first calls cfkn, and cfko
    /// then receives the container and the request. The comparison is strict, so a request exactly
    /// at the limit skips cfkn. cfhl through cfhx pair each container type with its own limit,
    /// handler and worker.
    /// </summary>
    internal static unsafe void cfhk(std.ahy* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfkp(a))
        {
            Module1.cfkn();
        }
        Module1.cfko(a, _Newcapacity);
    }

    internal static unsafe void cfhl(std.ahz* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfks(a))
        {
            Module1.cfkq();
        }
        Module1.cfkr(a, _Newcapacity);
    }

    internal static unsafe void cfhm(std.ahx* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfkv(a))
        {
            Module1.cfkt();
        }
        Module1.cfku(a, _Newcapacity);
    }

    internal static unsafe void cfhn(std.ahw* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfky(a))
        {
            Module1.cfkw();
        }
        Module1.cfkx(a, _Newcapacity);
    }

    internal static unsafe void cfho(std.ahv* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflb(a))
        {
            Module1.cfkz();
        }
        Module1.cfla(a, _Newcapacity);
    }

    internal static unsafe void cfhp(std.ayg* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfle(a))
        {
            Module1.cflc();
        }
        Module1.cfld(a, _Newcapacity);
    }

    internal static unsafe void cfhq(std.asm* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflh(a))
        {
            Module1.cflf();
        }
        Module1.cflg(a, _Newcapacity);
    }

    internal static unsafe void cfhr(std.asl* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflk(a))
        {
            Module1.cfli();
        }
        Module1.cflj(a, _Newcapacity);
    }

    internal static unsafe void cfhs(std.aia* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfln(a))
        {
            Module1.cfll();
        }
        Module1.cflm(a, _Newcapacity);
    }

    internal static unsafe void cfht(std.arj* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflq(a))
        {
            Module1.cflo();
        }
        Module1.cflp(a, _Newcapacity);
    }

    internal static unsafe void cfhu(std.ayv* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflt(a))
        {
            Module1.cflr();
        }
        Module1.cfls(a, _Newcapacity);
    }

    internal static unsafe void cfhv(std.ayu* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflw(a))
        {
            Module1.cflu();
        }
        Module1.cflv(a, _Newcapacity);
    }

    internal static unsafe void cfhw(std.aqn* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cflz(a))
        {
            Module1.cflx();
        }
        Module1.cfly(a, _Newcapacity);
    }

    internal static unsafe void cfhx(std.ato* a, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.cfmc(a))
        {
            Module1.cfma();
        }
        Module1.cfmb(a, _Newcapacity);
    }

    /// <summary>
    /// Reinterprets the same address as a scripting.system.Array without converting anything; cfhz
    /// does the same for RevitPartDescription.
    /// </summary>
    internal static unsafe scripting.system.Array* cfhy(std.aiv* a)
    {
        return (scripting.system.Array*)a;
    }

    internal static unsafe scripting.caxrevit.RevitPartDescription* cfhz(std.aiu* a)
    {
        return (scripting.caxrevit.RevitPartDescription*)a;
    }

    /// <summary>
    /// Moves the bdq iterator to _It by overwriting the pointer stored at its start.
    /// </summary>
    internal static unsafe void cfia(std.bdq* a, ushort* _It)
    {
        *(IntPtr*)a = (IntPtr)_It;
    }

    internal static unsafe scripting.caxrevit.RevitPartDescription* cfid(scripting.caxrevit.RevitPartDescription* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Calls dbzn with _Obj as the first argument, a as the second and the flag 1.
    /// </summary>
    internal static unsafe void cfie(scripting.caxrevit.RevitPartDescription* _Obj, scripting.caxrevit.RevitPartDescription* a)
    {
        Module1.dbzn(_Obj, a, 1);
    }

    internal static unsafe scripting.system.Array* cfif(scripting.system.Array* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ushort* cfiw(ushort* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Returns a constant that does not depend on a. It is the largest count n for which n * 24
    /// still fits in 64 bits: 768614336404564650 * 24 = 18446744073709551600, just under 2^64,
    /// while one more overflows. Every limit from cfkp through cflz returns this value, which
    /// matches the 24-byte stride of the element accessors and the check in cfms, cfmt and cfmu.
    /// </summary>
    internal static unsafe ulong cfkp(std.ahy* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cfks(std.ahz* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cfkv(std.ahx* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cfky(std.ahw* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflb(std.ahv* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cfle(std.ayg* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflh(std.asm* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflk(std.asl* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cfln(std.aia* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflq(std.arj* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflt(std.ayv* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflw(std.ayu* a)
    {
        return 768614336404564650uL;
    }

    internal static unsafe ulong cflz(std.aqn* a)
    {
        return 768614336404564650uL;
    }

    /// <summary>
    /// This limit suits 8-byte elements: 2305843009213693951 * 8 = 18446744073709551608, which
    /// still fits in 64 bits. It matches the stride that ceyv uses for the same container type.
    /// </summary>
    internal static unsafe ulong cfmc(std.ato* a)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Element hook that passes _Ptr and the value 1 to the routine for this element type. cfmf
    /// through cfmq follow suit with their own routines, while cfmr hands its pointer alone to
    /// ddkn.
    /// </summary>
    internal static unsafe void cfme(std.aub* __unnamed000, scripting.caxrevit.RevitCableTrayConnector* _Ptr)
    {
        Module1.dbql(_Ptr, 1);
    }

    internal static unsafe void cfmf(std.aua* __unnamed000, scripting.caxrevit.RevitConduitConnector* _Ptr)
    {
        Module1.dbqv(_Ptr, 1);
    }

    internal static unsafe void cfmg(std.auc* __unnamed000, scripting.caxrevit.RevitElectricalConnector* _Ptr)
    {
        Module1.dcdq(_Ptr, 1);
    }

    internal static unsafe void cfmh(std.aud* __unnamed000, scripting.caxrevit.RevitDuctConnector* _Ptr)
    {
        Module1.dbyu(_Ptr, 1);
    }

    internal static unsafe void cfmi(std.aue* __unnamed000, scripting.caxrevit.RevitPipeConnector* _Ptr)
    {
        Module1.dcvt(_Ptr, 1);
    }

    internal static unsafe void cfmj(std.ayj* __unnamed000, scripting.caxrevit.RevitSnapPoint* _Ptr)
    {
        Module1.dcyt(_Ptr, 1);
    }

    internal static unsafe void cfmk(std.atx* __unnamed000, scripting.caxclasses.Layout* _Ptr)
    {
        Module1.csgd(_Ptr, 1);
    }

    internal static unsafe void cfml(std.aty* __unnamed000, scripting.caxclasses.Symbol* _Ptr)
    {
        Module1.cxlj(_Ptr, 1);
    }

    internal static unsafe void cfmm(std.atz* __unnamed000, scripting.caxclasses.ExtractionBody* _Ptr)
    {
        Module1.codg(_Ptr, 1);
    }

    internal static unsafe void cfmn(std.bak* __unnamed000, scripting.caxclasses.BarredArea* _Ptr)
    {
        Module1.cnvf(_Ptr, 1);
    }

    internal static unsafe void cfmo(std.bal* __unnamed000, scripting.caxrevit.RevitMaterial* _Ptr)
    {
        Module1.dcix(_Ptr, 1);
    }

    internal static unsafe void cfmp(std.bam* __unnamed000, scripting.caxclasses.Resource* _Ptr)
    {
        Module1.cprx(_Ptr, 1);
    }

    internal static unsafe void cfmq(std.ban* __unnamed000, scripting.caxclasses.Attribute* _Ptr)
    {
        Module1.cjgx(_Ptr, 1);
    }

    internal static unsafe void cfmr(std.atw* __unnamed000, mzComStringC* _Ptr)
    {
        Module1.ddkn(_Ptr);
    }

    /// <summary>
    /// Allocates room for *_Count elements of 24 bytes each. A count above the same limit that cfkp
    /// returns goes to cbwy before any byte size is worked out.
    /// </summary>
    internal static unsafe scripting.caxrevit.RevitCableTrayConnector* cfms(std.aub* _Al, ulong* _Count)
    {
        ulong num = *(ulong*)_Count;
        if (num > 768614336404564650uL)
        {
            Module1.cbwy();
        }
        // The limit check above keeps this product within 64 bits; for example, 3 elements give 72
        // bytes.
        ulong num2 = num * 24uL;
        void* result;
        // A zero count means zero bytes, so null comes back and neither allocation routine is
        // called.
        if (num2 == 0uL)
        {
            result = null;
        }
        else
        {
            // Requests of 4096 bytes or more go to ccdm, and smaller ones go to @new. For example,
            // 200 elements make 4800 bytes and take ccdm, while 170 elements make 4080 bytes and
            // take @new.
            if (num2 >= 4096uL)
            {
                result = Module1.ccdm(num2);
            }
            else
            {
                result = Module1.@new(num2);
            }
        }
        return (scripting.caxrevit.RevitCableTrayConnector*)result;
    }

    internal static unsafe scripting.caxrevit.RevitConduitConnector* cfmt(std.aua* _Al, ulong* _Count)
    {
        ulong num = *(ulong*)_Count;
        if (num > 768614336404564650uL)
        {
            Module1.cbwy();
        }
        ulong num2 = num * 24uL;
        void* result;
        if (num2 == 0uL)
        {
            result = null;
        }
        else
        {
            if (num2 >= 4096uL)
            {
                result = Module1.ccdm(num2);
            }
            else
            {
                result = Module1.@new(num2);
            }
        }
        return (scripting.caxrevit.RevitConduitConnector*)result;
    }

    /// <summary>
    /// Also follows the cfms steps. For instance, a count of 171 gives 4104 bytes, which passes the
    /// 4096 threshold and is allocated through ccdm.
    /// </summary>
    internal static unsafe scripting.caxrevit.RevitElectricalConnector* cfmu(std.auc* _Al, ulong* _Count)
    {
        ulong num = *(ulong*)_Count;
        if (num > 768614336404564650uL)
        {
            Module1.cbwy();
        }
        ulong num2 = num * 24uL;
        void* result;
        if (num2 == 0uL)
        {
            result = null;
        }
        else
        {
            if (num2 >= 4096uL)
            {
                result = Module1.ccdm(num2);
            }
            else
            {
                result = Module1.@new(num2);
            }
        }
        return (scripting.caxrevit.RevitElectricalConnector*)result;
    }
}
