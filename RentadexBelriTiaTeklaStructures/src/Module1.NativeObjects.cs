/*
 * Small unsafe helpers that treat the first 8 bytes of a native struct as one pointer-sized value:
 * they test it against zero, zero it, move it to another slot and zero the source, read it back as
 * a typed pointer, or use it as the base of an array of 8-byte entries. A second group stores
 * managed Tekla objects (ComponentItem, BaseComponent, ModelObject) in such slots as GCHandle
 * values and recovers them with GCHandle.FromIntPtr. The Dispose helpers cast self to a base type
 * and forward to ReleaseMetaObject, mdm or mdr. WriteAndRunCancelMacro is the one method that
 * touches files: it writes a Tekla macro that invokes Common.Interrupt, runs it, waits for it to
 * end, then deletes it. Nothing here keeps static state of its own. Order matters where a slot
 * must be zeroed before an initializer sees it.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the same address as int*. Nothing is read or copied, so the caller must know
	/// that the bytes at _Source hold an int.
	/// </summary>
	internal unsafe static int* ToIntPointer(std.na* _Source)
	{
		return (int*)_Source;
	}

	/// <summary>
	/// Dereferences without a null check, so a null _Source faults instead of returning a value.
	/// </summary>
	internal unsafe static int ReadInt32(int* _Source)
	{
		return *_Source;
	}

	/// <summary>
	/// Returns _Where unchanged and ignores size and tag, so construction happens in storage the
	/// caller already owns. The tag type only selects which overload applies, and the same pattern
	/// repeats for every tag type below.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, bx.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// The matching release for the placement overload does nothing, because the storage was never
	/// allocated by PlacementNew and is not freed here.
	/// </summary>
	internal unsafe static void delete(void* ptr, void* where, bx.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterExitHandler()
	{
		// Passes the address of mai to _atexit_m. RegisterExitHandlerAlt does the same with mtu.
		_atexit_m(&mai);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValueHandle(ahr* self)
	{
		// Any nonzero 64-bit value counts as present. The check says nothing about whether the
		// value still refers to live memory.
		return *(long*)self != 0L;
	}

	/// <summary>
	/// Zeroes the slot without releasing what it held and returns self, so the call can be chained.
	/// </summary>
	internal unsafe static ahr* ClearValueHandle(ahr* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// The slot is zeroed before mca runs, so mca starts from an empty slot instead of whatever
	/// bytes the memory held.
	/// </summary>
	internal unsafe static yy* InitSlotWithCommand(yy* self, ZalroRioCadProxies.cadCommandC* p)
	{
		*(long*)self = 0L;
		mca(self, p);
		return self;
	}

	/// <summary>
	/// Moves ownership of the value: it is copied into self and then zeroed in othr, so only self
	/// still refers to it. If self and othr are the same pointer, the slot ends up zero.
	/// </summary>
	internal unsafe static yy* MoveSlot(yy* self, yy* othr)
	{
		*(long*)self = *(long*)othr;
		*(long*)othr = 0L;
		return self;
	}

	internal unsafe static PageHeaderBlock.pageIC** PageTableEntryAt(BlockC16* self, ulong pos)
	{
		// Reads the base address stored in self and adds pos*8 to reach the pos-th 8-byte entry.
		// For example, base 0x1000 and pos 3 give 0x1018. No bounds check is made against the
		// table's length.
		return (PageHeaderBlock.pageIC**)((long)(pos * 8UL) + *(long*)self);
	}

	/// <summary>
	/// Unlike MoveSlot, othr keeps its value and its raw 8 bytes go to mcj. self is not zeroed
	/// first, so mcj sees whatever self already holds.
	/// </summary>
	internal unsafe static yy* CopySlotTo(yy* self, yy* othr)
	{
		mcj(self, *(long*)othr);
		return self;
	}

	/// <summary>
	/// The same ownership move as MoveSlot, for mb: self takes the value and othr is zeroed
	/// afterwards.
	/// </summary>
	internal unsafe static mb* MoveMoveSlot(mb* self, mb* othr)
	{
		*(long*)self = *(long*)othr;
		*(long*)othr = 0L;
		return self;
	}

	internal unsafe static HandlePair16* TableRefAsSelf(HandlePair16* _Arg)
	{
		// An identity helper that returns the same pointer it receives.
		return _Arg;
	}

	internal unsafe static void* PageTableRawAt(BlockC16* self, ulong pos)
	{
		// Uses the same base-plus-pos*8 arithmetic as PageTableEntryAt but returns an untyped
		// pointer. With base 0x2000 and pos 0 it returns 0x2000.
		return (void*)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static ChannelBlockKe.pageIC** TableRefEntryAt(HandlePair16* self, ulong pos)
	{
		// Indexes the 8-byte entries of the table whose base address is stored in self. pos is not
		// range-checked.
		return (ChannelBlockKe.pageIC**)((long)(pos * 8UL) + *(long*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasSlotValue(yy* self)
	{
		// Tests the slot for a nonzero value, the same way HasValueHandle does.
		return *(long*)self != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasToggleValue(jl* self)
	{
		return *(long*)self != 0L;
	}

	internal unsafe static void* TableRefRawAt(HandlePair16* self, ulong pos)
	{
		// The untyped twin of TableRefEntryAt, using the same pos*8 offset from the stored base.
		return (void*)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static yy* ClearSlot(yy* self)
	{
		*(long*)self = 0L;
		// Zeroes the slot and does not release what it held.
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, cv.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, cv.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* AllocateMemory(PMemManager* self, ulong size)
	{
		// self is not read. The result is whatever malloc returns, which includes null when
		// allocation fails.
		return malloc(size);
	}

	internal unsafe static int CompareStrings(mzComStringC* self, mzComStringC* othr)
	{
		// Fixes the length argument at -1 and the mode at caseInsensitive. The int result comes
		// unchanged from CompareStringsWithCase.
		return CompareStringsWithCase(self, othr, -1, mzComStringC.caseCompare.caseInsensitive);
	}

	internal unsafe static LinkBlockIb* ReleaseComPointer(LinkBlockIb* self)
	{
		// Reinterprets self as mzComPtrC, calls AssignPointer with no other argument, and returns
		// self.
		AssignPointer((mzComPtrC*)self);
		return self;
	}

	internal unsafe static metaTreePtrT* ClearTreeHandle(metaTreePtrT* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void DisposeMetaString(metaObjStrC* self)
	{
		// Reinterprets self as metaObjectC and forwards it to ReleaseMetaObject. The cast relies
		// on the base part starting at the same address as self.
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeObjectList(metaObjListObjectContainerC* self)
	{
		// List-style containers go through mdm as metaObjListContainerC rather than through
		// ReleaseMetaObject.
		mdm((metaObjListContainerC*)self);
	}

	internal unsafe static void DisposeListContainer(ObjectBlockIp* self)
	{
		mdm((metaObjListContainerC*)self);
	}

	internal unsafe static void DisposeMatrix4x4(metaObjMatrix4x4C* self)
	{
		mdm((metaObjListContainerC*)self);
	}

	internal unsafe static void DisposeObjMatrix4x4(mObjMatrix4x4C* self)
	{
		mdm((metaObjListContainerC*)self);
	}

	internal unsafe static void DisposeExtAttrList(mExtAttrListC* self)
	{
		mdm((metaObjListContainerC*)self);
	}

	internal unsafe static void DisposeListObject(LargeBlock43* self)
	{
		mdm((metaObjListContainerC*)self);
	}

	internal unsafe static void DisposeClassifyIdInfo(mDocClassifyIdInfoC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeClassifyInfo(mDocClassifyInfoC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeClassifyList(mDocClassifyListC* self)
	{
		// Key containers go through mdr as metaObjKeyContainerC, which is the third release path
		// in this group.
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static void DisposeKeyContainer(LargeBlock07* self)
	{
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static void DisposeClassificationContainer(mClassificationContainerC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeDocumentAttr(mDocumentAttrC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeAttrMapKey(mDocumentCreationOptionAttrMapKeyC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeAttrMap(mDocumentCreationOptionAttrMapC* self)
	{
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static void DisposeAttrMapBase(LargeBlock01* self)
	{
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static void DisposeAttrMapEntry(LargeBlock21* self)
	{
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static void DisposeCreationOptionSetting(mDocumentCreationOptionSettingC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeCreationOptions(mDocumentCreationOptionsC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeDocument(mDocumentC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeBaseObject3d(m3dBaseObjC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeGeomOpBase3d(m3dGeomOpBaseC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeConnectionPoint3d(m3dConnPointC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeKeyContainerAjh(LargeBlock32* self)
	{
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static void DisposeDocumentContainer3d(m3dDocumentContainerC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static int GetVirtualDataIndexA(metaObjectVirtualDataBaseC* o)
	{
		// Passes o together with the value from mic to CountNodes. GetVirtualDataIndexB to E
		// differ only in whether mit, mjr, mzb or mze supplies the second argument.
		return CountNodes(o, mic());
	}

	internal unsafe static void DisposeMember3d(m3dMemberC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeKeyContainerAjk(LargeBlock34* self)
	{
		mdr((metaObjKeyContainerC*)self);
	}

	internal unsafe static int GetVirtualDataIndexB(metaObjectVirtualDataBaseC* o)
	{
		return CountNodes(o, mit());
	}

	internal unsafe static void DisposeShellBase(pShellBaseC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeShellDocRoot(pShellDocBaseRootC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeShellDocBase(pShellDocBaseC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeShellDocCheckout(pShellDocCheckoutC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static int GetVirtualDataIndexC(metaObjectVirtualDataBaseC* o)
	{
		return CountNodes(o, mjr());
	}

	internal unsafe static void DisposeShellHeader(pShellHeaderC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeMetaObjectAjr(MediumBlock01* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void WriteAndRunCancelMacro(Rentadex.BelriTia.TeklaStructures.ComponentCreationCommand* self)
	{
		// GetAdvancedOption must fill this string, because calling Split on a null value below
		// would throw NullReferenceException.
		string macroDirectories = null;
		TeklaStructuresSettings.GetAdvancedOption("XS_MACRO_DIRECTORY", ref macroDirectories);
		char[] separators = new char[]
		{
			';'
		};
		// Only the first entry is used. With "C:\a;C:\b" the macro goes to
		// "C:\a\modeling\ZALRORIO_Cancel.cs". An empty first entry gives a path relative to the
		// working directory.
		string[] directoryList = macroDirectories.Split(separators);
		// RunMacro later receives only this bare name, while the file is written under the
		// modeling folder of the first macro directory. The name must therefore match on both
		// sides.
		string macroFileName = "ZALRORIO_Cancel.cs";
		string macroPath = Path.Combine(Path.Combine(directoryList[0], "modeling"), macroFileName);
		StreamWriter writer = null;
		try
		{
			// File.CreateText replaces any existing file of the same name, so a leftover macro
			// from an earlier call is overwritten.
			writer = File.CreateText(macroPath);
			writer.WriteLine("#pragma warning disable 1633");
			writer.WriteLine("#pragma reference \"Tekla.Macros.Wpf.Runtime\"");
			writer.WriteLine("#pragma reference \"Tekla.Macros.Akit\"");
			writer.WriteLine("#pragma reference \"Tekla.Macros.Runtime\"");
			writer.WriteLine("#pragma warning restore 1633");
			writer.WriteLine("");
			writer.WriteLine("namespace UserMacros");
			writer.WriteLine("{");
			writer.WriteLine("  public sealed class Macro");
			writer.WriteLine("  {");
			writer.WriteLine("    [Tekla.Macros.Runtime.MacroEntryPointAttribute()]");
			writer.WriteLine("    public static void Run(Tekla.Macros.Runtime.IMacroRuntime runtime)");
			writer.WriteLine("    {");
			writer.WriteLine("      Tekla.Macros.Akit.IAkitScriptHost akit = runtime.Get<Tekla.Macros.Akit.IAkitScriptHost>();");
			writer.WriteLine("      Tekla.Macros.Wpf.Runtime.IWpfMacroHost wpf = runtime.Get<Tekla.Macros.Wpf.Runtime.IWpfMacroHost>();");
			// The generated macro's action is to invoke the Common.Interrupt command through the
			// WPF macro host.
			writer.WriteLine("      wpf.InvokeCommand(\"CommandRepository\", \"Common.Interrupt\");");
			writer.WriteLine("    }");
			writer.WriteLine("  }");
			writer.WriteLine("}");
		}
		catch (Exception)
		{
			// Any failure while writing surfaces as an Exception with the message "Cancel Macro
			// Error". The finally block still runs first.
			throw new Exception("Cancel Macro Error");
		}
		finally
		{
			// writer stays null if CreateText threw, so only a file that was actually opened gets
			// flushed and closed. Closing here, before RunMacro, ensures every line is written out
			// first.
			if (writer != null)
			{
				writer.Flush();
				writer.Close();
			}
		}
		try
		{
			// Starts the macro and then blocks the calling thread, checking IsMacroRunning with
			// Sleep(250u) between checks until the macro stops.
			Operation.RunMacro(macroFileName);
			while (Operation.IsMacroRunning())
			{
				Sleep(250u);
			}
			// The file is deleted only after the macro has stopped. If RunMacro or the wait
			// throws, the file stays on disk and "Macro Error" is raised.
			File.Delete(macroPath);
		}
		catch (Exception)
		{
			throw new Exception("Macro Error");
		}
	}

	internal unsafe static prxMetaBaseI* GetMetaBaseInterface(LinkBlockAjs* self)
	{
		// Reinterprets the result of GetObjectUnknown as prxMetaBaseI*. No interface query or
		// reference-count change happens in this method. GetMetaBaseInterfaceAlt has an identical
		// body.
		return (prxMetaBaseI*)GetObjectUnknown((mzComPtrC*)self);
	}

	internal unsafe static void ReleaseComPointerAjs(LinkBlockAjs* self)
	{
		// Forwards to ReleasePointer through the mzComPtrC view of self.
		ReleasePointer((mzComPtrC*)self);
	}

	internal unsafe static LinkBlockAjs* ReleaseComPointerSelf(LinkBlockAjs* self)
	{
		// The same AssignPointer call as ReleaseComPointer, for LinkBlockAjs, again returning
		// self.
		AssignPointer((mzComPtrC*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFlagValue(kk* self)
	{
		// Checks the 8-byte value for nonzero.
		return *(long*)self != 0L;
	}

	internal unsafe static il* ClearCell(il* self)
	{
		*(long*)self = 0L;
		// Zeroes the cell without releasing what it held.
		return self;
	}

	internal unsafe static double* VectorAsDoublePointer(la* self)
	{
		// Views the same bytes as a double array. Indexing past the record's size is not checked.
		return (double*)self;
	}

	internal unsafe static double* VectorAsDoublePointerAlt(la* self)
	{
		return (double*)self;
	}

	internal unsafe static double* MatrixAsDoublePointer(DoubleRecord24* self)
	{
		return (double*)self;
	}

	[SpecialName]
	internal unsafe static OpaqueRecord16B* AssignAssigner(OpaqueRecord16B* self, OpaqueRecord16B* other)
	{
		// Assignment helper: both operands are reinterpreted as OpaqueRecord16A, mmt does the
		// work, and self is returned the way an assignment operator returns its target.
		mmt((OpaqueRecord16A*)self, (OpaqueRecord16A*)other);
		return self;
	}

	internal unsafe static RenderBlockAjx.pageIC** ColumnSetEntryAt(BlockH16* self, ulong pos)
	{
		// Uses the same pos*8 indexing from the base stored in self, here for RenderBlockAjx page
		// entries.
		return (RenderBlockAjx.pageIC**)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static prxMetaBaseI* GetMetaBaseInterfaceAlt(LinkBlockAjs* self)
	{
		return (prxMetaBaseI*)GetObjectUnknown((mzComPtrC*)self);
	}

	internal unsafe static SessionBlockKx.pageIC** RowTableEntryAt(NativeRecord2* self, ulong pos)
	{
		// Indexes the row table's 8-byte entries the same way, with no range check.
		return (SessionBlockKx.pageIC**)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static double* PointAsDoublePointer(mg* self)
	{
		// Views the same bytes as doubles. For a three-coordinate record, indexes 0 to 2 are in
		// range.
		return (double*)self;
	}

	internal unsafe static void* ColumnSetRawAt(BlockH16* self, ulong pos)
	{
		return (void*)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static double* PointerSetDoubleAt(BlockA16* self, ulong pos)
	{
		// The 8-byte stride equals sizeof(double), so pos indexes doubles directly. With pos 2 the
		// result points at the third double after the stored base.
		return (double*)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static void* RowTableRawAt(NativeRecord2* self, ulong pos)
	{
		return (void*)((long)(pos * 8UL) + *(long*)self);
	}

	/// <summary>
	/// An identity helper that returns the pointer it receives.
	/// </summary>
	internal unsafe static nh* TokenAsSelf(nh* self)
	{
		return self;
	}

	internal unsafe static void* PointerSetRawAt(BlockA16* self, ulong pos)
	{
		return (void*)((long)(pos * 8UL) + *(long*)self);
	}

	internal unsafe static int GetTreeVirtualIndex(metaTreePtrT* tree)
	{
		// The argument order is the reverse of GetVirtualDataIndexA: the value from mny comes
		// first and the tree second.
		return CountNodesByName(mny(), tree);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ao.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ao.__clr_placement_new_t tag)
	{
	}

	[SecuritySafeCritical]
	internal unsafe static ComponentItem GetComponentItemFromHandle(aew* self)
	{
		// The slot holds a GCHandle as a 64-bit integer. FromIntPtr rebuilds the handle and its
		// Target is cast to ComponentItem. A zero slot makes FromIntPtr throw
		// InvalidOperationException, and a target of another type throws InvalidCastException.
		return (ComponentItem)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SecuritySafeCritical]
	internal unsafe static ComponentItem GetComponentItemFromHandleAlt(aew* self)
	{
		// Has the same body as GetComponentItemFromHandle, so the same exceptions apply.
		return (ComponentItem)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	[SpecialName]
	internal unsafe static aew* AssignComponentItemHandle(aew* self, aew* r)
	{
		*(long*)self = ((IntPtr)GCHandle.Alloc(GCHandle.FromIntPtr(new IntPtr(*(long*)r)).Target)).ToInt64();
		return self;
	}

	internal unsafe static aet* InitComponentFeature(aet* self, Rentadex.BelriTia.TeklaStructures.ComponentItemComponentFeatureDefinition* p)
	{
		*(long*)self = 0L;
		// Zeroes the slot before mol runs, so mol never sees stale bytes.
		mol(self, p);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, af.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, af.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bm.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, bm.__clr_placement_new_t tag)
	{
	}

	internal unsafe static ka* CopyKaFromAmb(ka* self, amb* othr)
	{
		*(long*)self = 0L;
		// Zeroes self and hands othr's raw 8-byte value to mpf. Unlike the Move helpers, othr
		// keeps its value.
		mpf(self, *(long*)othr);
		return self;
	}

	internal unsafe static afm* InitModelDefinition(afm* self, Rentadex.BelriTia.TeklaStructures.ComponentItemModelDefinition* p)
	{
		*(long*)self = 0L;
		mpi(self, p);
		return self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.ComponentItemModelRepresentation* GetModelRepresentation(amb* self)
	{
		// Reads back the pointer stored in the slot. A slot that was zeroed yields null.
		return *(Rentadex.BelriTia.TeklaStructures.ComponentItemModelRepresentation**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, cb.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, cb.__clr_placement_new_t tag)
	{
	}

	internal unsafe static zt* AllocateComponentHandle(zt* self, Tekla.Structures.Model.BaseComponent t)
	{
		// GCHandle.Alloc with the default type keeps t reachable by the garbage collector until
		// the handle is freed. A null t still gets a handle, whose Target is null. Any previous
		// slot value is overwritten.
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(long*)self = value.ToInt64();
		return self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation* GetBaseComponentRepresentation(aav* self)
	{
		// Returns the stored pointer as typed, with no null check.
		return *(Rentadex.BelriTia.TeklaStructures.BaseComponentModelRepresentation**)self;
	}

	internal unsafe static amb* InitModelRepresentation(amb* self, Rentadex.BelriTia.TeklaStructures.ComponentItemModelRepresentation* p)
	{
		*(long*)self = 0L;
		// Zeroes self before mpy receives p, following the same pattern as InitModelDefinition.
		mpy(self, p);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ci.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ci.__clr_placement_new_t tag)
	{
	}

	internal unsafe static wx* CopyWxFromAnc(wx* self, anc* othr)
	{
		*(long*)self = 0L;
		// Zeroes self and passes othr's stored value to mqn. othr is left unchanged.
		mqn(self, *(long*)othr);
		return self;
	}

	internal unsafe static ZalroRioCadProxies.cadSelectionQueryC* GetSelectionQuery(anb* self)
	{
		// Returns the stored pointer. A zeroed slot gives null.
		return *(ZalroRioCadProxies.cadSelectionQueryC**)self;
	}

	internal unsafe static anb* MoveAnbSlot(anb* self, anb* othr)
	{
		*(long*)self = *(long*)othr;
		*(long*)othr = 0L;
		return self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.Selection* GetSelection(anc* self)
	{
		// Returns the stored Selection pointer unchanged.
		return *(Rentadex.BelriTia.TeklaStructures.Selection**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, cp.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, cp.__clr_placement_new_t tag)
	{
	}

	internal static void EnsureConfigurationInitialized()
	{
		// Configuration.InitInstance runs only when IsOptionsLoaded returns true. Otherwise the
		// call does nothing.
		if (IsOptionsLoaded())
		{
			Rentadex.BelriTia.TeklaStructures.Configuration.InitInstance();
		}
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ac.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ac.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ck.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ck.__clr_placement_new_t tag)
	{
	}

	[SpecialName]
	internal unsafe static NativeRecord* AssignGcHandle(NativeRecord* self, NativeRecord* r)
	{
		*(long*)self = ((IntPtr)GCHandle.Alloc(GCHandle.FromIntPtr(new IntPtr(*(long*)r)).Target)).ToInt64();
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, at.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, at.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, da.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, da.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ai.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ai.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterExitHandlerAlt()
	{
		// Passes the address of mtu to _atexit_m.
		_atexit_m(&mtu);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasPointerValue(apo* self)
	{
		// A nonzero 64-bit value means present.
		return *(long*)self != 0L;
	}

	internal unsafe static apo* ClearPointerValue(apo* self)
	{
		*(long*)self = 0L;
		// Zeroes the value without releasing what it referred to.
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasEventValue(apq* self)
	{
		// Callers can test for nonzero here before calling GetEvent, which does not check.
		return *(long*)self != 0L;
	}

	internal unsafe static ZalroRioCadProxies.cadEventC* GetEvent(apq* self)
	{
		// Returns the stored cadEventC pointer, which is null when the slot is zero.
		return *(ZalroRioCadProxies.cadEventC**)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasOptionManagerValue(ko* self)
	{
		// Test with this before calling GetOptionManager, which reads the slot without checking.
		return *(long*)self != 0L;
	}

	internal unsafe static ZalroRioCadProxies.cadOptionManagerC* GetOptionManager(ko* self)
	{
		return *(ZalroRioCadProxies.cadOptionManagerC**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, cq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, cq.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ch.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ch.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, cy.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, cy.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ae.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ae.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, u.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, u.__clr_placement_new_t tag)
	{
	}

	internal unsafe static int MessageBox(HWND__* hWnd, ushort* lpText, ushort* lpCaption, uint uType)
	{
		// Forwards directly to the Win32 MessageBoxW, so lpText and lpCaption are null-terminated
		// UTF-16 strings and the result is MessageBoxW's button identifier.
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}

	internal unsafe static void ResetContainerBase(std._Container_base0* self)
	{
	}

	internal unsafe static void* DeletePluginContext(Rentadex.BelriTia.TeklaStructures.PluginContext* self, uint flags)
	{
		// The cleanup always runs first, whatever the flags value.
		DestroyPluginContext(self);
		// Bit 0 of flags selects whether the memory itself is also freed after the cleanup call.
		// With flags 0 only DestroyPluginContext runs, which suits objects whose storage is owned elsewhere.
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		// self is returned even after its memory was freed, so the result must not be dereferenced
		// when bit 0 was set.
		return (void*)self;
	}

	internal unsafe static void ResetStdLt(std.lt* self)
	{
	}

	internal unsafe static void ResetStdLx(std.lx* self)
	{
	}

	internal unsafe static void ResetStdLxBuffer(std.lx._Bxty* self)
	{
	}

	internal unsafe static std.ma* CastToStdMa(std.ia* self)
	{
		// A pointer reinterpretation only. No conversion or copy takes place.
		return (std.ma*)self;
	}

	internal unsafe static ushort* GetUshortPointer(ushort* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static std.ma* CastStdLtToMa(std.lt* self)
	{
		return (std.ma*)self;
	}

	internal unsafe static void ResetStdLxBufferAlt(std.lx._Bxty* self)
	{
	}

	internal unsafe static void CopyUshort(ushort* _Left, ushort* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static void ResetUshortPointer(ushort** _Obj)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, cx.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, cx.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bw.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, bw.__clr_placement_new_t tag)
	{
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.CatalogItemModelDefinition* GetCatalogItemModelDefinition(aev* self)
	{
		// Returns the stored CatalogItemModelDefinition pointer as is.
		return *(Rentadex.BelriTia.TeklaStructures.CatalogItemModelDefinition**)self;
	}

	internal unsafe static kh* ClearAnchor(kh* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, f.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, f.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, az.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, az.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ar.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ar.__clr_placement_new_t tag)
	{
	}

	internal unsafe static atl* InitImportDocument(atl* self, Rentadex.BelriTia.TeklaStructures.ImportDocument* p)
	{
		*(long*)self = 0L;
		// Zeroes the slot before myj receives p.
		myj(self, p);
		return self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.ScriptingRoot* GetScriptingRoot2(jp* self)
	{
		// Returns the stored ScriptingRoot pointer unchanged.
		return *(Rentadex.BelriTia.TeklaStructures.ScriptingRoot**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, bq.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ay.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ay.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void DisposeMetaObjInt(metaObjIntC* self)
	{
		// Goes through ReleaseMetaObject, like the metaObjectC-based helpers above.
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void DisposeExtAttrBase(mExtAttrBaseC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static int GetVirtualDataIndexD(metaObjectVirtualDataBaseC* o)
	{
		// Passes o and the value from mzb to CountNodes.
		return CountNodes(o, mzb());
	}

	internal unsafe static int GetVirtualDataIndexE(metaObjectVirtualDataBaseC* o)
	{
		// Passes o and the value from mze to CountNodes.
		return CountNodes(o, mze());
	}

	internal unsafe static void DisposeExtAttrVar(mExtAttrVarC* self)
	{
		ReleaseMetaObject((metaObjectC*)self);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ap.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, ap.__clr_placement_new_t tag)
	{
	}

	internal unsafe static avl* CopyAvlFromAvm(avl* self, avm* othr)
	{
		*(long*)self = 0L;
		// Zeroes self, then nap receives avm's raw stored value. avm is not modified.
		nap(self, *(long*)othr);
		return self;
	}

	internal unsafe static avl* CopyAvlFromZs(avl* self, zs* othr)
	{
		*(long*)self = 0L;
		// Same pattern as CopyAvlFromAvm, except the source is zs and the work is done by naq.
		naq(self, *(long*)othr);
		return self;
	}

	internal unsafe static kh* CopyKhFromAvn(kh* self, avn* othr)
	{
		*(long*)self = 0L;
		// Zeroes self and lets nar work from avn's stored value. avn keeps its value.
		nar(self, *(long*)othr);
		return self;
	}

	[SecuritySafeCritical]
	internal unsafe static ModelObject GetModelObject(zu* self)
	{
		// Recovers the ModelObject from the stored GCHandle. A zero slot throws
		// InvalidOperationException, and a target of another type throws InvalidCastException.
		return (ModelObject)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static avl* ClearAvl(avl* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static double* CoordinatesAsDoublePointer(lf* self)
	{
		// Views the record's bytes as doubles starting at offset 0.
		return (double*)self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.ModelObjectModelDefinition* GetModelObjectModelDefinition(avn* self)
	{
		// Returns the stored definition pointer without checking it.
		return *(Rentadex.BelriTia.TeklaStructures.ModelObjectModelDefinition**)self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.BaseComponentComponentFeatureDefinition* GetBaseComponentFeatureDefinition(zs* self)
	{
		return *(Rentadex.BelriTia.TeklaStructures.BaseComponentComponentFeatureDefinition**)self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.PartComponentFeatureDefinition* GetPartFeatureDefinition(avm* self)
	{
		// Returns the stored pointer, which is null after the slot has been cleared.
		return *(Rentadex.BelriTia.TeklaStructures.PartComponentFeatureDefinition**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, bp.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bh.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, bh.__clr_placement_new_t tag)
	{
	}

	internal unsafe static avn* CopyAvnFromAxd(avn* self, axd* othr)
	{
		*(long*)self = 0L;
		// Zeroes self and hands axd's stored value to nbx.
		nbx(self, *(long*)othr);
		return self;
	}

	internal unsafe static avn* CopyAvnFromAat(avn* self, aat* othr)
	{
		*(long*)self = 0L;
		// Same pattern, but from aat through nby. Both feed the same avn slot type.
		nby(self, *(long*)othr);
		return self;
	}

	[SecuritySafeCritical]
	internal unsafe static ModelObject GetModelObjectAlt(zu* self)
	{
		// Has the same body as GetModelObject, with the same exceptions for a zero slot or a
		// mismatched target.
		return (ModelObject)GCHandle.FromIntPtr(new IntPtr(*(long*)self)).Target;
	}

	internal unsafe static avn* ClearAvn(avn* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.BaseComponentModelDefinition* GetBaseComponentModelDefinition(aat* self)
	{
		return *(Rentadex.BelriTia.TeklaStructures.BaseComponentModelDefinition**)self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.PartModelDefinition* GetPartModelDefinition(axd* self)
	{
		// Returns the stored PartModelDefinition pointer unchanged.
		return *(Rentadex.BelriTia.TeklaStructures.PartModelDefinition**)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, bt.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* ptr, void* where, bt.__clr_placement_new_t tag)
	{
	}

	internal unsafe static axe* CopyAxeFromAxt(axe* self, axt* othr)
	{
		*(long*)self = 0L;
		// Zeroes self and then passes axt's stored value to ndd.
		ndd(self, *(long*)othr);
		return self;
	}

	internal unsafe static axe* CopyAxeFromAav(axe* self, aav* othr)
	{
		*(long*)self = 0L;
		// Same pattern from aav through nde, so axe can be filled from either source type.
		nde(self, *(long*)othr);
		return self;
	}

	internal unsafe static axe* ClearAxe(axe* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static Rentadex.BelriTia.TeklaStructures.PartModelRepresentation* GetPartModelRepresentation(axt* self)
	{
		// Returns the stored PartModelRepresentation pointer as is. A zeroed slot gives null.
		return *(Rentadex.BelriTia.TeklaStructures.PartModelRepresentation**)self;
	}
}
