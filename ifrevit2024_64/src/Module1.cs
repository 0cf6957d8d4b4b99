/*
 * Static helpers that work on raw native memory through pointers: placement new/delete overloads,
 * casts to a struct's leading field, COM-style pointer wrappers, GCHandle slots, and list-node
 * allocation. Most wrapper structs are handled as a single 8-byte word at offset 0, so copies,
 * moves and accessors read or write `*(long*)self`. Move helpers copy that word and then zero the
 * source, so only the destination keeps the value. The allocation helpers (ccbh, cccs, ccdj, ccdk,
 * ccwb) share one policy: zero bytes gives null, 4096 or more goes to ccdm, and anything smaller
 * goes to the one-argument @new. Managed objects are stored in native slots as GCHandle values,
 * which ccgg creates, ccpg reads and ccgf frees.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Placement new allocates nothing. It returns _Where unchanged and ignores size and tag, so
    /// the caller owns the storage. The tag type only picks this overload, and each later tag-typed
    /// pair follows the same pattern.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, bw.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete does nothing, because the storage belongs to whoever supplied
    /// _Where.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, bw.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Hands the object's address to __ExceptionPtrDestroy, so self must point to storage that was
    /// initialized before.
    /// </summary>
    internal static unsafe void cbwd(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }

    /// <summary>
    /// Shallow copy of the one 8-byte field of _Right into self. Returns self so calls can be
    /// chained like an assignment.
    /// </summary>
    internal static unsafe std._Iterator_base12* cbwp(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(long*)self = *(long*)_Right;
        return self;
    }

    /// <summary>
    /// Assignment-style member that copies nothing; self is returned as it was.
    /// </summary>
    [SpecialName]
    internal static unsafe std.kp* cbwu(std.kp* self, std.kp* other)
    {
        return self;
    }

    /// <summary>
    /// Treats both kt values as mzComPtrC at offset 0 and lets ddkj do the copy, so kt must start
    /// with an mzComPtrC.
    /// </summary>
    [SpecialName]
    internal static unsafe kt* cbwv(kt* self, kt* sec)
    {
        ddkj((mzComPtrC*)self, (mzComPtrC*)sec);
        return self;
    }

    [SpecialName]
    internal static unsafe std.lm* cbww(std.lm* self, std.lm* other)
    {
        return self;
    }

    [SpecialName]
    internal static unsafe std.ll* cbwx(std.ll* self, std.ll* other)
    {
        return self;
    }

    /// <summary>
    /// Same pass-through placement new as above, selected by the er tag.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, er.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, er.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Untagged placement new: returns _Where without allocating.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void* cbwz(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// No-op: this container base keeps no state to set up, copy or attach.
    /// </summary>
    internal static unsafe void cbxb(std._Container_base0* self)
    {
    }

    internal static unsafe void cbxc(std._Container_base0* self, std._Container_base0* other)
    {
    }

    internal static unsafe void cbxd(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    /// <summary>
    /// Single-argument form: passes self, viewed as mzComPtrC, to ddkj and returns it.
    /// </summary>
    internal static unsafe kt* cbwv(kt* self)
    {
        ddkj((mzComPtrC*)self);
        return self;
    }

    /// <summary>
    /// Releases by passing self, viewed as mzComPtrC, to ddkq.
    /// </summary>
    internal static unsafe void cbxg(kt* self)
    {
        ddkq((mzComPtrC*)self);
    }

    /// <summary>
    /// Takes ownership of the buffer: reads the stored pointer, clears the slot and returns the
    /// pointer. A later cbza on this slot then passes 0 instead of the handed-out buffer.
    /// </summary>
    internal static unsafe sbyte* cbyy(msclr.interop.details.of* self)
    {
        sbyte* buffer = *(sbyte**)self;
        *(sbyte**)self = null;
        return buffer;
    }

    /// <summary>
    /// Reads the stored buffer pointer without clearing it, so ownership stays with self.
    /// </summary>
    internal static unsafe sbyte* cbyz(msclr.interop.details.of* self)
    {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Passes the stored 64-bit value to ddkp. After cbyy has run, that value is 0.
    /// </summary>
    internal static unsafe void cbza(msclr.interop.details.of* self)
    {
        ddkp(*(long*)self);
    }

    /// <summary>
    /// Stores the result of ddkv(_size) in the slot. Any earlier value is overwritten without going
    /// to ddkp, so use fresh storage or a slot emptied by cbyy or cbza.
    /// </summary>
    internal static unsafe msclr.interop.details.of* cbzb(msclr.interop.details.of* self, ulong _size)
    {
        *(long*)self = ddkv(_size);
        return self;
    }

    /// <summary>
    /// om begins with a double, so its address doubles as a pointer to that value.
    /// </summary>
    internal static unsafe double* cbzd(om* self)
    {
        return (double*)self;
    }

    internal static unsafe double* djxr(om* self)
    {
        return (double*)self;
    }

    /// <summary>
    /// Reads the double stored at offset 0 of jp; cbzs does the same for jq.
    /// </summary>
    internal static unsafe double cbzo(jp* self)
    {
        return *(double*)self;
    }

    internal static unsafe double cbzs(jq* self)
    {
        return *(double*)self;
    }

    /// <summary>
    /// Copy for nv: both sides are treated as mzComPtrC and ddkj does the work.
    /// </summary>
    [SpecialName]
    internal static unsafe nv* cbzu(nv* self, nv* sec)
    {
        ddkj((mzComPtrC*)self, (mzComPtrC*)sec);
        return self;
    }

    /// <summary>
    /// Empty body: these lf, lg, lj and lk members, and the _Bxty ones below, have nothing to set
    /// up or release.
    /// </summary>
    internal static unsafe void ccac(std.lf* self)
    {
    }

    internal static unsafe void ccad(std.lg* self)
    {
    }

    internal static unsafe void ccae(std.lj* self)
    {
    }

    internal static unsafe void ccaf(std.lk* self)
    {
    }

    internal static unsafe std.ll* ccah(std.ll* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ccar(std.lj._Bxty* self)
    {
    }

    internal static unsafe void ccat(std.lk._Bxty* self)
    {
    }

    /// <summary>
    /// Reinterprets kq as lm, which requires lm to sit at offset 0 of kq.
    /// </summary>
    internal static unsafe std.lm* ccav(std.kq* self)
    {
        return (std.lm*)self;
    }

    internal static unsafe std.ll* ccax(std.js* self)
    {
        return (std.ll*)self;
    }

    internal static unsafe std.ll* cbwx(std.ll* self)
    {
        return self;
    }

    internal static unsafe ushort* ccbf(ushort* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.ll* ccbg(std.ll* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte* ccbh(std.ll* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        ulong size = *_Capacity;
        void* buffer;
        if (size == 0uL)
        {
            buffer = null;
        }
        else if (size >= 4096uL)
        {
            // Requests of 4096 bytes or more take the ccdm path; smaller ones use @new.
            buffer = ccdm(size);
        }
        else
        {
            buffer = @new(size);
        }
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return (sbyte*)buffer;
    }

    /// <summary>
    /// Copies the pointer value from value into _Obj; nothing is allocated or freed.
    /// </summary>
    internal static unsafe void ccbi(sbyte** _Obj, sbyte** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    internal static unsafe sbyte* ccbj(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.lk* ccbm(std.lk* _Val)
    {
        return _Val;
    }

    internal static unsafe void ccbn(sbyte** _Obj, sbyte** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    internal static unsafe ov* ccbr(ov* self)
    {
        return self;
    }

    internal static unsafe pb* ccbs(pb* self)
    {
        return self;
    }

    internal static unsafe oz* ccbu(oz* self)
    {
        return self;
    }

    internal static unsafe void ccby(void* @in)
    {
        delete(@in, 24uL);
    }

    internal static unsafe std.lm* cccb(std.lf* self)
    {
        return (std.lm*)self;
    }

    internal static unsafe void cccc(std.lj._Bxty* self)
    {
    }

    internal static unsafe std.ll* ccce(std.lg* self)
    {
        return (std.ll*)self;
    }

    internal static unsafe void cccf(std.lk._Bxty* self)
    {
    }

    internal static unsafe void cccg(std.lk* self)
    {
    }

    /// <summary>
    /// Returns the pointer to the larger value, and _Left on a tie. Example: 3 and 7 returns
    /// _Right; 5 and 5 returns _Left.
    /// </summary>
    internal static unsafe ulong* cccj(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Left >= *_Right)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    internal static unsafe void cccl(std.js* self, std.js* _Right)
    {
    }

    /// <summary>
    /// Maximum size is long.MaxValue, whatever self holds.
    /// </summary>
    internal static unsafe ulong cccn(std.js* self)
    {
        return 9223372036854775807uL;
    }

    /// <summary>
    /// Copies one 8-bit element; cccr does the same for a 16-bit element.
    /// </summary>
    internal static unsafe void cccq(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void cccr(ushort* _Left, ushort* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe sbyte* cccs(std.ll* _Al, ulong* _Count)
    {
        ulong size = *_Count;
        void* buffer;
        if (size == 0uL)
        {
            buffer = null;
        }
        else if (size >= 4096uL)
        {
            buffer = ccdm(size);
        }
        else
        {
            buffer = @new(size);
        }
        return (sbyte*)buffer;
    }

    internal static unsafe sbyte** ccct(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe sbyte** cccu(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** cccv(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void cccw(ushort** _Obj)
    {
    }

    internal static unsafe void cccx(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Returns long.MaxValue as the limit.
    /// </summary>
    internal static long cccy()
    {
        return 9223372036854775807L;
    }

    /// <summary>
    /// Returns the pointer to the smaller value. Because the test is *_Right &gt;= *_Left, a tie
    /// returns _Left. Example: 7 and 3 returns _Right.
    /// </summary>
    internal static unsafe ulong* cccz(ulong* _Left, ulong* _Right)
    {
        ulong* result;
        if (*_Right >= *_Left)
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Allocator limit is ulong.MaxValue.
    /// </summary>
    internal static unsafe ulong ccdd(std.ll* allocator)
    {
        return 18446744073709551615uL;
    }

    internal static unsafe std.ll* djya(std.js* self)
    {
        return (std.ll*)self;
    }

    internal static unsafe std.ll* djyb(std.lg* self)
    {
        return (std.ll*)self;
    }

    /// <summary>
    /// Allocates _Count bytes under the shared policy; the allocator argument does not affect the
    /// result.
    /// </summary>
    internal static unsafe sbyte* ccdj(std.ll* self, ulong _Count)
    {
        void* buffer;
        if (_Count == 0uL)
        {
            buffer = null;
        }
        else if (_Count >= 4096uL)
        {
            buffer = ccdm(_Count);
        }
        else
        {
            buffer = @new(_Count);
        }
        return (sbyte*)buffer;
    }

    internal static unsafe void* ccdk(ulong _Bytes)
    {
        if (_Bytes == 0uL)
        {
            return null;
        }
        if (_Bytes >= 4096uL)
        {
            return ccdm(_Bytes);
        }
        return @new(_Bytes);
    }

    /// <summary>
    /// Identity conversion: the count is returned as given.
    /// </summary>
    internal static ulong ccdl(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe void* @new(ulong size, void* _Where, du.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, du.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, fd.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fd.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, gi.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, gi.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, bt.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bt.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ic.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ic.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, bl.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bl.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// For a directory, the listing comes from ccdu with the extension filter. For an existing
    /// file, a one-item list with basePath itself is returned, and extension is not applied.
    /// Otherwise the list is empty. Each check builds its own FileSystemPath from basePath.
    /// </summary>
    internal static System.Collections.Generic.IList<string> cceb(string basePath, string extension)
    {
        System.Collections.Generic.List<string> list = new();
        if (Rentadex.BelriTia.Revit.FileSystemPath.Create(basePath).IsDirectory())
        {
            return ccdu(basePath, extension);
        }
        if (Rentadex.BelriTia.Revit.FileSystemPath.Create(basePath).IsFile())
        {
            list.Add(basePath);
        }
        return list;
    }

    /// <summary>
    /// Tries folders in order and returns the full path of the first folder that contains fileName.
    /// If none match, or folders is empty, fileName comes back unchanged, so callers get a bare
    /// name when nothing was found.
    /// </summary>
    internal static string ccec(System.Collections.Generic.IEnumerable<string> folders, string fileName)
    {
        foreach (string folder in folders)
        {
            Rentadex.BelriTia.Revit.FileSystemPath fileSystemPath = Rentadex.BelriTia.Revit.FileSystemPath.Create(folder).Append(fileName);
            if (fileSystemPath.Exists())
            {
                return fileSystemPath.op_Implicit();
            }
        }
        return fileName;
    }

    internal static unsafe void* @new(ulong size, void* _Where, hp.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, hp.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, ea.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, ea.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Move: takes othr's 8-byte value into self and zeroes othr, so only self holds it afterwards.
    /// djyd, djye and djyf through djyi follow the same rule.
    /// </summary>
    internal static unsafe metaTreePtrT* djyc(metaTreePtrT* self, metaTreePtrT* othr)
    {
        *(long*)self = *(long*)othr;
        *(long*)othr = 0L;
        return self;
    }

    internal static unsafe aad* cceu(aad* _Arg)
    {
        return _Arg;
    }

    internal static unsafe aad* djyd(aad* self, aad* sec)
    {
        *(long*)self = *(long*)sec;
        *(long*)sec = 0L;
        return self;
    }

    internal static unsafe void* @new(ulong size, void* _Where, bc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bc.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Allocates with malloc. The manager pointer does not affect the result.
    /// </summary>
    internal static unsafe void* ccez(PMemManager* self, ulong size)
    {
        return malloc(size);
    }

    /// <summary>
    /// Frees with free; the size argument is not used to pick a path.
    /// </summary>
    internal static unsafe void ccfa(PMemManager* self, void* p, ulong size)
    {
        free(p);
    }

    /// <summary>
    /// Forwards to MessageBoxW, so text and caption are UTF-16 strings given as ushort pointers.
    /// </summary>
    internal static unsafe int MessageBox(HWND__* hWnd, ushort* lpText, ushort* lpCaption, uint uType)
    {
        return MessageBoxW(hWnd, lpText, lpCaption, uType);
    }

    /// <summary>
    /// Viewed as its metaObjectC base and handed to ddmw; ccfh and ccfl do the same for their
    /// types.
    /// </summary>
    internal static unsafe void ccfd(mDocumentC* self)
    {
        ddmw((metaObjectC*)self);
    }

    internal static unsafe void ccfh(m3dBaseObjC* self)
    {
        ddmw((metaObjectC*)self);
    }

    internal static unsafe void ccfl(m3dGeomOpBaseC* self)
    {
        ddmw((metaObjectC*)self);
    }

    internal static unsafe mzIDispatchC* ccfr(mzIDispatchC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.system.Dictionary* ccfs(scripting.system.Dictionary* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes self first so ccgi starts from an empty slot, then passes othr's stored value to it.
    /// </summary>
    internal static unsafe afa* ccft(afa* self, afb* othr)
    {
        *(long*)self = 0L;
        ccgi(self, *(long*)othr);
        return self;
    }

    /// <summary>
    /// Returns the RevitScriptingRoot pointer kept as the first word of afb.
    /// </summary>
    internal static unsafe Rentadex.BelriTia.Revit.RevitScriptingRoot* ccfw(afb* self)
    {
        return *(Rentadex.BelriTia.Revit.RevitScriptingRoot**)self;
    }

    internal static unsafe PSolCadProxies.cadCommandC* ccfy(afx* self)
    {
        return *(PSolCadProxies.cadCommandC**)self;
    }

    internal static unsafe PSolCadProxies.cadScriptingRootC* ccga(afa* self)
    {
        return *(PSolCadProxies.cadScriptingRootC**)self;
    }

    internal static unsafe afa* djye(afa* self, afa* othr)
    {
        *(long*)self = *(long*)othr;
        *(long*)othr = 0L;
        return self;
    }

    internal static unsafe PSolCadProxies.cadCommandManagerC* ccgd(afs* self)
    {
        return *(PSolCadProxies.cadCommandManagerC**)self;
    }

    /// <summary>
    /// Treats the stored word as a GCHandle, frees it and zeroes the slot. A second call would
    /// convert 0, which GCHandle rejects with an exception.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ccgf(aez* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Copy allocates a new handle to the same target rather than sharing r's handle, so each slot
    /// owns its handle and each needs its own ccgf. Whatever self held before is overwritten.
    /// </summary>
    [SpecialName]
    internal static unsafe aez* ccgg(aez* self, aez* r)
    {
        IntPtr value = new IntPtr(*(long*)r);
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(((GCHandle)value).Target);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Pins nothing: it allocates a normal handle to t and stores it, and ccpg reads it back later.
    /// </summary>
    internal static unsafe aez* ccgg(aez* self, Rentadex.BelriTia.Revit.RevitPluginNet t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Copy for aep, done by ccgl with both sides viewed as afd.
    /// </summary>
    [SpecialName]
    internal static unsafe aep* ccgh(aep* self, aep* other)
    {
        ccgl((afd*)self, (afd*)other);
        return self;
    }

    internal static unsafe Rentadex.BelriTia.Revit.RevitScriptingRoot* ccgn(afb* self)
    {
        return *(Rentadex.BelriTia.Revit.RevitScriptingRoot**)self;
    }

    internal static unsafe afl* djyf(afl* self, afl* othr)
    {
        *(long*)self = *(long*)othr;
        *(long*)othr = 0L;
        return self;
    }

    internal static unsafe afp* djyg(afp* self, afp* othr)
    {
        *(long*)self = *(long*)othr;
        *(long*)othr = 0L;
        return self;
    }

    internal static unsafe afo* djyh(afo* self, afo* othr)
    {
        *(long*)self = *(long*)othr;
        *(long*)othr = 0L;
        return self;
    }

    internal static unsafe afn* djyi(afn* self, afn* othr)
    {
        *(long*)self = *(long*)othr;
        *(long*)othr = 0L;
        return self;
    }

    /// <summary>
    /// Base pointer to a double array is the first word of aga; pointer arithmetic scales pos by 8.
    /// Example: pos 3 gives base plus 24 bytes.
    /// </summary>
    internal static unsafe double* cchb(aga* self, ulong pos)
    {
        return *(double**)self + pos;
    }

    /// <summary>
    /// Gives the same address as cchb, but scales pos by 8 itself and returns an untyped pointer.
    /// </summary>
    internal static unsafe void* cchh(aga* self, ulong pos)
    {
        return (byte*)*(void**)self + pos * 8uL;
    }

    internal static unsafe void* @new(ulong size, void* _Where, bb.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, bb.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* @new(ulong size, void* _Where, gk.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, gk.__clr_placement_new_t tag)
    {
    }

    internal static unsafe int cchj(mzComStringC* self)
    {
        return ddng(self);
    }

    /// <summary>
    /// Adds or assigns through ddmo and returns self for chaining.
    /// </summary>
    internal static unsafe mzComVariantArrayC* cchk(mzComVariantArrayC* self, mzComVariantC* othr)
    {
        ddmo(self, othr);
        return self;
    }

    /// <summary>
    /// Assignment through ddna on the mzComPtrC view of both sides.
    /// </summary>
    internal static unsafe mzIDispatchC* cchm(mzIDispatchC* self, mzIDispatchC* other)
    {
        ddna((mzComPtrC*)self, (mzComPtrC*)other);
        return self;
    }

    internal static unsafe std._Nontrivial_dummy_type* ccie(std._Nontrivial_dummy_type* self)
    {
        return self;
    }

    internal static unsafe scripting.system.Array* ccmk(scripting.system.Array* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the aik wrapper by handing its aiu view and the description pointer to ccnl.
    /// </summary>
    internal static unsafe std.aik* ccmm(std.aik* self, scripting.caxrevit.RevitPartDescription* _Right)
    {
        ccnl((std.aiu*)self, _Right);
        return self;
    }

    internal static unsafe std.ail* ccmn(std.ail* self, scripting.system.Array* _Right)
    {
        ccnn((std.aiv*)self, _Right);
        return self;
    }

    /// <summary>
    /// Gets the raw interface from ddnc and casts it to mzScriptMgrI; ccnr is identical.
    /// </summary>
    internal static unsafe mzScriptMgrI* ccng(oh* self)
    {
        return (mzScriptMgrI*)ddnc((mzComPtrC*)self);
    }

    internal static unsafe void ccni(oh* self)
    {
        ddkq((mzComPtrC*)self);
    }

    internal static unsafe nx* ccal(nx* self, nx* sec)
    {
        ddna((mzComPtrC*)self, (mzComPtrC*)sec);
        return self;
    }

    internal static unsafe void ccnj(nv* self)
    {
        ddkq((mzComPtrC*)self);
    }

    internal static unsafe scripting.caxrevit.RevitPartDescription* ccnk(scripting.caxrevit.RevitPartDescription* _Arg)
    {
        return _Arg;
    }

    internal static unsafe scripting.system.Array* ccnm(scripting.system.Array* _Arg)
    {
        return _Arg;
    }

    internal static unsafe mzScriptMgrI* ccnr(oh* self)
    {
        return (mzScriptMgrI*)ddnc((mzComPtrC*)self);
    }

    /// <summary>
    /// Passes a count of 1, so exactly one description is handled by dnnt.
    /// </summary>
    internal static unsafe void ccnv(scripting.caxrevit.RevitPartDescription* _Obj, scripting.caxrevit.RevitPartDescription* value)
    {
        dnnt(_Obj, value, 1);
    }

    internal static unsafe scripting.caxrevit.RevitPartDescription* ccnx(scripting.caxrevit.RevitPartDescription* _Val)
    {
        return _Val;
    }

    internal static unsafe scripting.system.Array* ccny(scripting.system.Array* _Val)
    {
        return _Val;
    }

    internal static unsafe void* @new(ulong size, void* _Where, fr.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fr.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void ccoq(nw* self)
    {
        ddkq((mzComPtrC*)self);
    }

    internal static unsafe nw* ccor(nw* self)
    {
        ddkj((mzComPtrC*)self);
        return self;
    }

    internal static unsafe nv* cbzu(nv* self)
    {
        ddkj((mzComPtrC*)self);
        return self;
    }

    internal static unsafe void* @new(ulong size, void* _Where, da.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, da.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Only calls ccpy.
    /// </summary>
    internal static void ccot()
    {
        ccpy();
    }

    internal static unsafe void* @new(ulong size, void* _Where, fg.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fg.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void ccox(Rentadex.BelriTia.Revit.AppProxyCallback* self)
    {
    }

    /// <summary>
    /// Reads back the object stored by ccgg. The cast throws if the handle targets another type,
    /// and a null target yields null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Rentadex.BelriTia.Revit.RevitPluginNet ccpg(aez* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (Rentadex.BelriTia.Revit.RevitPluginNet)gCHandle.Target;
    }

    internal static unsafe void* @new(ulong size, void* _Where, fw.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place, fw.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void ccph(std._Iterator_base0* self, void* pointer)
    {
    }

    internal static unsafe std._Fake_proxy_ptr_impl* ccpi(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        return self;
    }

    internal static unsafe void ccpj(std._Fake_proxy_ptr_impl* self)
    {
    }

    /// <summary>
    /// malloc and free pair: memory from ccpk must be released with ccpl or ccpm.
    /// </summary>
    internal static unsafe void* ccpk(ulong size)
    {
        return malloc(size);
    }

    internal static unsafe void ccpl(void* p)
    {
        free(p);
    }

    internal static unsafe void ccpm(void* p)
    {
        free(p);
    }

    /// <summary>
    /// Delegates to ddnp on the proxyObjectC view; ccpt uses ddnq.
    /// </summary>
    internal static unsafe uint ccps(PSolCadComm.cadApplicationProxyC* self)
    {
        return ddnp((proxyObjectC*)self);
    }

    internal static unsafe uint ccpt(PSolCadComm.cadApplicationProxyC* self)
    {
        return ddnq((proxyObjectC*)self);
    }

    /// <summary>
    /// Registers ccpv through _atexit_m so it runs at teardown.
    /// </summary>
    internal static unsafe void ccpu()
    {
        _atexit_m(&ccpv);
    }

    internal static unsafe void ccqc(Rentadex.BelriTia.Revit.AppProxy* self)
    {
    }

    /// <summary>
    /// Passes the handle to ddnw; the impl pointer is not used.
    /// </summary>
    internal static unsafe void ccqk(Rentadex.BelriTia.Revit.AppProxyImpl* self, long handle)
    {
        ddnw(handle);
    }

    internal static unsafe void* ccra(proxyObjectC* obj)
    {
        return (void*)obj;
    }

    internal static unsafe proxyMemberDescListS* ccrc(Rentadex.BelriTia.Revit.AppProxyImpl* self)
    {
        return ccrb();
    }

    /// <summary>
    /// Gets the factory from ddnr and the member list from ccrb, passes both to ddns, and returns 0
    /// whatever happens there.
    /// </summary>
    internal static unsafe uint ccsb(ako* self)
    {
        proxyFactoryC* factory = ddnr();
        proxyMemberDescListS* memberList = ccrb();
        ddns(factory, memberList);
        return 0u;
    }

    internal static unsafe Rentadex.BelriTia.Revit.AppProxyImpl* ccsf(akp* self)
    {
        return *(Rentadex.BelriTia.Revit.AppProxyImpl**)self;
    }

    internal static unsafe Rentadex.BelriTia.Revit.AppProxyImpl* ccsg(akp* self)
    {
        return *(Rentadex.BelriTia.Revit.AppProxyImpl**)self;
    }

    internal static unsafe Rentadex.BelriTia.Revit.AppProxyImpl* ccsh(akp* self)
    {
        return *(Rentadex.BelriTia.Revit.AppProxyImpl**)self;
    }

    /// <summary>
    /// Stores p through ccse and returns self.
    /// </summary>
    internal static unsafe akp* ccsi(akp* self, Rentadex.BelriTia.Revit.AppProxyImpl* p)
    {
        ccse(self, p);
        return self;
    }

    /// <summary>
    /// Starts the holder empty by zeroing its pointer.
    /// </summary>
    internal static unsafe akp* ccsk(akp* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Iterators differ when their node pointers (first word) differ; cctd is the equality form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccsl(std.akq* self, std.akq* _Right)
    {
        return *(long*)self != *(long*)_Right ? true : false;
    }

    /// <summary>
    /// Result iterator gets the node that ccsv finds for _Keyval.
    /// </summary>
    internal static unsafe std.aks* ccsm(std.akr* self, std.aks* result, mzComStringC* _Keyval)
    {
        *(long*)result = ccsv(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Copies self's first word, the head node pointer, into result.
    /// </summary>
    internal static unsafe std.aks* ccsn(std.akr* self, std.aks* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void ccsr(nx* self)
    {
        ddkq((mzComPtrC*)self);
    }

    /// <summary>
    /// Stores only the node; the head argument is not kept.
    /// </summary>
    internal static unsafe std.aks* ccst(std.aks* self, std.akt* node, std.aku* head)
    {
        *(std.akt**)self = node;
        return self;
    }

    internal static unsafe std.akq* ccsu(std.akq* self, std.akt* node, std.aku* head)
    {
        *(std.akt**)self = node;
        return self;
    }

    internal static unsafe mzComStringC* ccsy(mzComStringC* _Arg)
    {
        return _Arg;
    }

    internal static void ccta()
    {
    }

    internal static unsafe std.aky* cctc(std.aky* self, std.akt* _Pnode, std.aku* _Plist)
    {
        *(std.akt**)self = _Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cctd(std.akq* self, std.akq* _Right)
    {
        return *(long*)self == *(long*)_Right ? true : false;
    }

    internal static unsafe std.aku* ccte(std.akr* self)
    {
        return (std.aku*)self;
    }

    internal static unsafe std.akv* cctf(std.akr* self)
    {
        return (std.akv*)self;
    }

    /// <summary>
    /// Frees 48 bytes per node, matching the 48-byte nodes allocated in ccwb.
    /// </summary>
    internal static unsafe void cctl(std.akv* _Al, std.akt* _Ptr)
    {
        delete((void*)_Ptr, 48uL);
    }

    internal static unsafe mzComStringC* cctn(mzComStringC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.alc* ccto(std.alc* self, mzComStringC* value)
    {
        *(mzComStringC**)self = value;
        return self;
    }

    internal static unsafe std.kp* cctp(std.kp* self)
    {
        return self;
    }

    internal static unsafe mzComStringC* ccts(mzComStringC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ale* cctt(std.ale* self, mzComStringC* value)
    {
        *(mzComStringC**)self = value;
        return self;
    }

    internal static unsafe std.aku* cctv(std.aku* _Val)
    {
        return _Val;
    }

    internal static unsafe std.akv* cctz(std.alh* self)
    {
        return (std.akv*)self;
    }

    internal static unsafe std.aku* djyl(std.akr* self)
    {
        return (std.aku*)self;
    }

    /// <summary>
    /// First word of self becomes the node returned by ccvc.
    /// </summary>
    internal static unsafe void ccub(std.akr* self)
    {
        *(long*)self = ccvc((std.akv*)self);
    }

    internal static unsafe void ccud(std.ali* self)
    {
        ccvd((std.alg*)self);
    }

    internal static unsafe mzComStringC* ccuf(std.alk* _Val)
    {
        return (mzComStringC*)_Val;
    }

    /// <summary>
    /// Exchange: writes the new node and returns the previous one, so the caller can release it.
    /// ccuy does the same from a void pointer.
    /// </summary>
    internal static unsafe std.akt* ccug(std.akt** _Val, std.akt** _New_val)
    {
        std.akt* result = *_Val;
        *_Val = *_New_val;
        return result;
    }

    internal static unsafe void ccui(std.akt** _Obj)
    {
    }

    internal static unsafe std.akt** ccuj(std.akt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* ccuk(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.alc* ccul(std.alc* self, mzComStringC* _This_arg)
    {
        *(mzComStringC**)self = _This_arg;
        return self;
    }

    internal static unsafe std.alk* ccum(std.alk* _Val)
    {
        return _Val;
    }

    internal static unsafe std.piecewise_construct_t* ccun(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.alc* ccuo(std.alc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.kp* ccup(std.kp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ccur(std.akt** _Obj, std.akt** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    internal static unsafe std.akt** ccus(std.akt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ale* ccut(std.ale* self, mzComStringC* _This_arg)
    {
        *(mzComStringC**)self = _This_arg;
        return self;
    }

    internal static unsafe std.ale* ccuu(std.ale* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akz* ccuw(std.akz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Zero_then_variadic_args_t* ccux(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.akt* ccuy(std.akt** _Val, void** _New_val)
    {
        std.akt* result = *_Val;
        *_Val = (std.akt*)*_New_val;
        return result;
    }

    internal static unsafe std.aku* ccva(std.aku* _Val)
    {
        return _Val;
    }

    internal static unsafe std.akz* ccvi(std.akr* self)
    {
        return (std.akz*)self;
    }

    /// <summary>
    /// Largest count whose product with 48 still fits in 64 bits: 18446744073709551615 / 48 rounds
    /// down to this value. ccwa returns the same bound.
    /// </summary>
    internal static unsafe ulong ccvj(std.akr* self)
    {
        return 384307168202282325uL;
    }

    /// <summary>
    /// Key ordering comes from ddoj(_Left, _Right), so its result decides where nodes go.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccvk(std.akz* self, mzComStringC* _Left, mzComStringC* _Right)
    {
        return ddoj(_Left, _Right);
    }

    internal static unsafe std.alc* ccvp(std.alc* self, std._Exact_args_t exactArgs, mzComStringC* _This_arg)
    {
        *(mzComStringC**)self = _This_arg;
        return self;
    }

    internal static unsafe std.akt** ccvr(std.akt** _Val)
    {
        return _Val;
    }

    internal static unsafe std.akt** ccvs(std.akt** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ale* ccvt(std.ale* self, std._Exact_args_t exactArgs, mzComStringC* _This_arg)
    {
        *(mzComStringC**)self = _This_arg;
        return self;
    }

    internal static unsafe void ccvv(std.akt** _Obj, std.akt** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    internal static unsafe std.akz* ccvy(std.alf* self)
    {
        return (std.akz*)self;
    }

    internal static unsafe ulong ccwa(std.akv* tree)
    {
        return 384307168202282325uL;
    }

    internal static unsafe std.akt* ccwb(std.akv* self, ulong _Count)
    {
        if (_Count > 384307168202282325uL)
        {
            cbwy();
        }
        ulong num = _Count * 48uL;
        void* result;
        if (num == 0uL)
        {
            result = null;
        }
        else if (num >= 4096uL)
        {
            result = ccdm(num);
        }
        else
        {
            result = @new(num);
        }
        return (std.akt*)result;
    }

    internal static unsafe std.akv* ccwd(std.akv* self)
    {
        return self;
    }

    internal static unsafe std.akv* djym(std.akr* self)
    {
        return (std.akv*)self;
    }

    internal static unsafe std.kp* ccwe(std.kp* self, std._Exact_args_t exactArgs)
    {
        return self;
    }

    /// <summary>
    /// Stores the string pointer as the wrapper's only word; ccwh and ccwk read such words back.
    /// </summary>
    internal static unsafe std.alm* ccwf(std.alm* self, mzComStringC* _Arg)
    {
        *(mzComStringC**)self = _Arg;
        return self;
    }

    internal static unsafe mzComStringC* ccwh(std.alc* _Tuple)
    {
        return *(mzComStringC**)_Tuple;
    }

    internal static unsafe std.aln* ccwi(std.aln* self, mzComStringC* _Arg)
    {
        *(mzComStringC**)self = _Arg;
        return self;
    }

    internal static unsafe mzComStringC* ccwk(std.ale* _Tuple)
    {
        return *(mzComStringC**)_Tuple;
    }
}
