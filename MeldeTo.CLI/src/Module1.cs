/*
 * Helpers that work on raw native memory built from 4-byte words. Two-word owning pointers keep an
 * object pointer at offset 0 and a reference-count block at offset 4. Moves copy both words and
 * then zero the source, so the destroyer for the moved-from side finds a zero reference word and
 * skips its del call. Managed callbacks are stored as GCHandle values in a single word: a
 * Construct...Root call allocates the handle, Get and Set read or replace its target, and
 * Free...Root releases it and zeroes the word. Optional URL components use an engaged flag at
 * offset 64, and a tree of nodes ends at nodes whose byte at offset 13 is nonzero. Many members
 * return their argument unchanged or do nothing, so callers can pass values through them
 * unaltered.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using MeldeTo.CLI;

internal partial class Module1
{
	/// <summary>
	/// Identity pass-through; the value comes back unchanged, and this holds for every Forward,
	/// Pass and Move helper that only returns its argument.
	/// </summary>
	internal unsafe static AuthAdapterControl.RefCountBlock* ForwardAuthRefCountBlock(AuthAdapterControl.RefCountBlock* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AuthAdapterControl.ConstructedValue* ForwardAuthConstructedValue(AuthAdapterControl.ConstructedValue* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeldeTo.CLI.IGalretiaAuthenticatingHttpDelegateCLI* ForwardAuthDelegate(MeldeTo.CLI.IGalretiaAuthenticatingHttpDelegateCLI* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeldeTo.CLI.NativeAuthenticatedHttpDelegateAdapter* ForwardAuthAdapter(MeldeTo.CLI.NativeAuthenticatedHttpDelegateAdapter* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Overwrites both words without releasing what they held. Call it only on an empty or already
	/// released pointer, or the earlier reference block is lost.
	/// </summary>
	internal unsafe static void SetAuthAdapterPtr(std.AuthDelegateAdapterPtr* self, MeldeTo.CLI.NativeAuthenticatedHttpDelegateAdapter* _Px, std._Ref_count_base* _Rx)
	{
		*(int*)self = (int)_Px;
		*(int*)((nint)self + 4) = (int)_Rx;
	}

	internal unsafe static std.AuthDelegateAdapterPtr* ForwardAuthAdapterPtr(std.AuthDelegateAdapterPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Transfers ownership: the destination takes both words, and the source is zeroed so that
	/// destroying it later does nothing.
	/// </summary>
	internal unsafe static void MoveAuthDelegatePtr(std.AuthDelegatePtr* self, std.AuthDelegatePtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	/// <summary>
	/// Swaps in a new pointer and returns the old one. For example, if *_Val holds A and *_New_val
	/// holds B, *_Val becomes B and A is returned, while *_New_val still holds B.
	/// </summary>
	internal unsafe static GalretiaNetworking.HttpResponse* ExchangeHttpResponse(GalretiaNetworking.HttpResponse** _Val, GalretiaNetworking.HttpResponse** _New_val)
	{
		int previous = *(int*)_Val;
		*(int*)_Val = *(int*)_New_val;
		return (GalretiaNetworking.HttpResponse*)previous;
	}

	/// <summary>
	/// Same exchange as above, but the new value comes in through an untyped slot.
	/// </summary>
	internal unsafe static GalretiaUtils.GalretiaError* ExchangeError(GalretiaUtils.GalretiaError** _Val, void** _New_val)
	{
		int previous = *(int*)_Val;
		*(int*)_Val = *(int*)_New_val;
		return (GalretiaUtils.GalretiaError*)previous;
	}

	/// <summary>
	/// Guard layout: offset 0 is passed as the second argument, and offset 4 is the reference that
	/// triggers the deleter. The deleter runs only while offset 4 is nonzero.
	/// </summary>
	internal unsafe static void DestroyAuthDeleterGuard(std.AuthDeleterGuard* self)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			InvokeAuthDeleter(reference, *(int*)self);
		}
	}

	/// <summary>
	/// Disarms the guard. Once this is called, DestroyAuthDeleterGuard sees zero and skips
	/// InvokeAuthDeleter, so the guarded object survives.
	/// </summary>
	internal unsafe static void ReleaseAuthDeleterGuard(std.AuthDeleterGuard* self)
	{
		*(int*)((nint)self + 4) = 0;
	}

	/// <summary>
	/// The allocator carries no state, so the passed allocator is returned and self is ignored.
	/// </summary>
	internal unsafe static std.StringMapAllocator* SelectStringMapAllocator(std.StringTree* self, std.StringMapAllocator* allocator)
	{
		return allocator;
	}

	internal unsafe static std.StringTreeAllocator* CopyStringTreeAllocator(std.StringTreeAllocator* self, std.StringTreeSourceAllocator* source)
	{
		return self;
	}

	/// <summary>
	/// Only the error pointer is stored, in the first word; the tag argument serves solely to pick
	/// this overload.
	/// </summary>
	internal unsafe static std.ErrorPtrPair* ConstructErrorPtrPair(std.ErrorPtrPair* self, std._Zero_then_variadic_args_t tag, GalretiaUtils.GalretiaError** error)
	{
		*(int*)self = *(int*)error;
		return self;
	}

	internal unsafe static GalretiaUtils.GalretiaError** ForwardErrorPointer(GalretiaUtils.GalretiaError** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Dereferences the interface slot and hands its value to InitializeAuthAdapter, which builds
	/// the adapter in the storage at _Obj.
	/// </summary>
	internal unsafe static void ConstructAuthAdapter(MeldeTo.CLI.NativeAuthenticatedHttpDelegateAdapter* _Obj, MeldeTo.CLI.IGalretiaAuthenticatingHttpDelegateCLI* authDelegate)
	{
		InitializeAuthAdapter(_Obj, *authDelegate);
	}

	internal unsafe static std.StringTreeNodeAllocator* ForwardStringTreeNodeAllocator(std.StringTreeNodeAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Both words are zeroed, which produces an empty pair; the allocator arguments take no space
	/// and are not read.
	/// </summary>
	internal unsafe static std.StringTreeCompressedPair* ConstructStringTreeCompressedPair(std.StringTreeCompressedPair* self, std._One_then_variadic_args_t tag, std.StringMapAllocator* _Val1, std._One_then_variadic_args_t* innerTag, std.StringTreeNodeAllocator* _Val3)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static std.StringTreePair* ConstructStringTreePair(std.StringTreePair* self, std._One_then_variadic_args_t tag, std.StringTreeNodeAllocator* _Val1)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static GalretiaUtils.GalretiaError** PassErrorPointer(GalretiaUtils.GalretiaError** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Scope layout: tree at offset 0, node allocator at offset 4, subtree root at offset 8. A zero
	/// tree word disarms the scope so nothing is erased.
	/// </summary>
	internal unsafe static void DestroyStringTreeEraseScope(std.StringTreeImpl.EraseScope* self)
	{
		uint tree = (uint)(*(int*)self);
		if (tree != 0u)
		{
			EraseStringTree((std.StringTreeImpl*)tree, (std.StringTreeNodeAllocator*)*(int*)((nint)self + 4), (std.StringTreeNode*)*(int*)((nint)self + 8));
		}
	}

	internal unsafe static std.StringTreeNode* CreateStringTreeNode(std.StringTree* self, std.StringTreeValue* _Val)
	{
		// Delegates to BuyStringTreeNode, which supplies the tree's head node as an extra
		// argument.
		return BuyStringTreeNode(self, _Val);
	}

	/// <summary>
	/// Frees a whole subtree without rebalancing. Each pass recurses into the link at offset 8,
	/// then steps down the link at offset 0 and frees the node it left, stopping at a node whose
	/// byte at offset 13 is nonzero. For example, a node whose two links both reach such end nodes
	/// makes one recursive call that returns at once, then steps to the end node, frees itself, and
	/// the loop exits.
	/// </summary>
	internal unsafe static void EraseStringTree(std.StringTreeImpl* self, std.StringTreeNodeAllocator* _Al, std.StringTreeNode* _Rootnode)
	{
		if (*(sbyte*)((nint)_Rootnode + 13) == 0)
		{
			do
			{
				EraseStringTree(self, _Al, (std.StringTreeNode*)*(int*)((nint)_Rootnode + 8));
				std.StringTreeNode* erased = _Rootnode;
				_Rootnode = (std.StringTreeNode*)*(int*)_Rootnode;
				FreeStringTreeNode(_Al, erased);
			}
			while (*(sbyte*)((nint)_Rootnode + 13) == 0);
		}
	}

	internal unsafe static void DestroyStringTreeNode(std.StringTreeImpl* self, std.StringTreeNode* _Ptr)
	{
	}

	internal unsafe static std.StringTreeNode* BuyStringTreeNode(std.StringTree* self, std.StringTreeValue* value)
	{
		// The head pointer sits in the first word of the tree, and the tree itself doubles as the
		// node allocator.
		int head = *(int*)self;
		return BuyStringTreeNodeWithHead((std.StringTreeNodeAllocator*)self, head, value);
	}

	internal unsafe static std.StringTreeValue* ForwardStringTreeValue(std.StringTreeValue* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The destination is zeroed to first, last and end before the copy, so a throwing copy leaves
	/// a valid empty vector. Elements are 24 bytes, so if _Right's last pointer is 72 bytes past
	/// its first, 3 strings are copied.
	/// </summary>
	internal unsafe static std.WideStringVector* CopyWideStringVector(std.WideStringVector* self, std.WideStringVector* _Right)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		std.WideStringVector* last = (std.WideStringVector*)((nint)_Right + 4);
		ConstructWideStringRange(self, (uint)((*(int*)last - *(int*)_Right) / 24), (std.WideString**)_Right, (std.WideString**)last);
		return self;
	}

	internal unsafe static std.WideStringVectorAllocator* CopyWideStringVectorAllocator(std.WideStringVectorAllocator* self, std.WideStringVectorAllocator* _Al)
	{
		return self;
	}

	internal unsafe static std.WideStringVectorAllocator* ConvertWideStringVectorAllocator(std.WideStringVectorAllocator* self, std.WideStringVectorAllocator* source)
	{
		return self;
	}

	/// <summary>
	/// Three zero words give an empty vector: first, last and end are all null.
	/// </summary>
	internal unsafe static std.WideStringVectorPair* ConstructWideStringVectorPair(std.WideStringVectorPair* self, std._One_then_variadic_args_t tag, std.WideStringVectorAllocator* _Val1)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Calls DeleteOwned only when the owned word is nonzero; a null owner does nothing.
	/// </summary>
	internal unsafe static void DestroyOwnedPointer(std.OwnedPointer* self)
	{
		uint owned = (uint)(*(int*)self);
		if (owned != 0u)
		{
			DeleteOwned(owned);
		}
	}

	/// <summary>
	/// Checks the requested capacity against the maximum before allocating, so an oversize request
	/// throws and never reaches the allocator.
	/// </summary>
	internal unsafe static void ReserveWideStrings(std.WideStringVector* self, uint _Newcapacity)
	{
		if (_Newcapacity > GetWideStringVectorMaxSize(self))
		{
			ThrowWideStringVectorTooLong();
		}
		BuyWideStrings(self, _Newcapacity);
	}

	/// <summary>
	/// Overwrites all three words without freeing earlier storage, so it must only run on an empty
	/// vector.
	/// </summary>
	internal unsafe static void BuyWideStrings(std.WideStringVector* self, uint _Newcapacity)
	{
		// Sets first and last to the new block, so the size starts at zero, and sets end to first
		// plus capacity times 24. For capacity 3 at address 0x1000, end is 0x1048.
		std.WideString* first = AllocateWideStrings((std.WideStringVectorAllocator*)self, _Newcapacity);
		*(int*)self = (int)first;
		*(int*)((nint)self + 4) = (int)first;
		*(int*)((nint)self + 8) = (int)((int)_Newcapacity * 24 + (nint)first);
	}

	internal unsafe static std.WideStringVectorAllocator* ForwardWideStringVectorAllocator(std.WideStringVectorAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.WideString** ForwardWideStringIterator(std.WideString** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.WideString* UnfancyWideString(std.WideString** _It)
	{
		// Reads the raw element pointer stored in the iterator slot.
		return (std.WideString*)*(int*)_It;
	}

	internal unsafe static std.WideString** PassWideStringIterator(std.WideString** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The word at offset 4 is the current construction end. It advances by 24 only after the copy
	/// succeeds, so if the copy throws, only fully built strings count.
	/// </summary>
	internal unsafe static void EmplaceBackWideString(std.WideStringBackout* self, std.WideString* value)
	{
		CopyConstructWideString((std.WideString*)*(int*)((nint)self + 4), value);
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 24;
	}

	internal unsafe static void ConstructWideStringAt(std.WideStringVectorAllocator* allocator, std.WideString* _Ptr, std.WideString* value)
	{
		CopyConstructWideString(_Ptr, value);
	}

	internal unsafe static void* @new(uint size, void* _Where, WideStringPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void DestroyHeaderCallback(std.HeaderCallback* self)
	{
		// Tearing down the callback means clearing its function storage.
		ResetFunction((std.FunctionStorage*)self);
	}

	internal unsafe static void DestroyHeaderProviderService(MeldeTo.IGalretiaHttpHeaderProviderService* self)
	{
	}

	/// <summary>
	/// Deleting destructor: the reference at offset 4 is passed to del when nonzero. Bit 0 of flags
	/// also frees the 8-byte holder itself, and self is returned in either case.
	/// </summary>
	internal unsafe static void* DeleteHeaderProviderOwner(std.HeaderProviderOwner* self, uint flags)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8u);
		}
		return (void*)self;
	}

	/// <summary>
	/// Releases the reference word at offset 4 when it is set; the pointer word is left untouched.
	/// </summary>
	internal unsafe static void DestroyHeaderProviderAdapterPtr(std.HeaderProviderAdapterPtr* self)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI GetHeaderProvider(msclr.HeaderProviderRoot* self)
	{
		// The first word holds a GCHandle stored as an integer, and converting it back gives the
		// handle whose Target is the provider. After FreeHeaderProviderRoot the word is zero, and
		// converting a zero IntPtr to a GCHandle throws InvalidOperationException.
		nint handleValue = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handleValue;
		return (MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static msclr.HeaderProviderRoot* SetHeaderProvider(msclr.HeaderProviderRoot* self, MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI provider)
	{
		nint handleValue = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handleValue;
		// Replaces the target in place, keeping the existing handle rather than allocating a new
		// one.
		handle.Target = provider;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHeaderProviderRoot(msclr.HeaderProviderRoot* self)
	{
		nint handleValue = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handleValue;
		// The handle is freed before the word is cleared, so the same handle cannot be freed twice
		// through this root.
		handle.Free();
		*(int*)self = 0;
	}

	internal unsafe static msclr.HeaderProviderRoot* ConstructHeaderProviderRoot(msclr.HeaderProviderRoot* self, MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI provider)
	{
		// A normal handle keeps the provider reachable by the garbage collector until
		// FreeHeaderProviderRoot runs. Each construction needs exactly one matching free.
		nint handleValue = (nint)GCHandle.Alloc(provider);
		*(int*)self = (int)((IntPtr)handleValue).ToPointer();
		return self;
	}

	internal unsafe static void DestroyFunctionStorage(std.FunctionStorage* self)
	{
		ResetFunction(self);
	}

	internal unsafe static void DestroyHeaderProviderServicePtr(std.HeaderProviderServicePtr* self)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
	}

	internal unsafe static std.FunctionImpl* GetFunctionImpl(std.FunctionStorage* self)
	{
		// Offset 36 holds the pointer to the stored callable's implementation; zero means no
		// callable is held.
		return (std.FunctionImpl*)*(int*)((nint)self + 36);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFunctionEmpty(std.FunctionStorage* self)
	{
		return *(int*)((nint)self + 36) == 0;
	}

	internal unsafe static void SetFunctionImpl(std.FunctionStorage* self, std.FunctionImpl* _Ptr)
	{
		*(int*)((nint)self + 36) = (int)_Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFunctionLocal(std.FunctionStorage* self)
	{
		// True when the implementation pointer equals the storage address, which means the
		// callable occupies the storage's own bytes.
		return *(int*)((nint)self + 36) == (nint)self;
	}

	internal unsafe static std.HeaderProviderAdapterPtr* ConstructHeaderProviderAdapterPtr(std.HeaderProviderAdapterPtr* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static std.HeaderProviderServicePtr* ConstructHeaderProviderServicePtr(std.HeaderProviderServicePtr* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Move construction: both words are taken from _Right, which is then zeroed so its destructor
	/// skips del.
	/// </summary>
	internal unsafe static std.HeaderProviderAdapterPtr* ConstructHeaderProviderAdapterPtr(std.HeaderProviderAdapterPtr* self, std.HeaderProviderAdapterPtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return self;
	}

	internal unsafe static MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI* ForwardHeaderProvider(MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeldeTo.CLI.NativeHttpHeaderProviderServiceAdapter* ForwardHeaderProviderAdapter(MeldeTo.CLI.NativeHttpHeaderProviderServiceAdapter* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Like SetAuthAdapterPtr, it overwrites without releasing, so the target must be empty.
	/// </summary>
	internal unsafe static void SetHeaderProviderAdapterPtr(std.HeaderProviderAdapterPtr* self, MeldeTo.CLI.NativeHttpHeaderProviderServiceAdapter* _Px, std._Ref_count_base* _Rx)
	{
		*(int*)self = (int)_Px;
		*(int*)((nint)self + 4) = (int)_Rx;
	}

	internal unsafe static std.HeaderProviderAdapterPtr* ForwardHeaderProviderAdapterPtr(std.HeaderProviderAdapterPtr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void MoveHeaderProviderServicePtr(std.HeaderProviderServicePtr* self, std.HeaderProviderServicePtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal unsafe static void ConstructHeaderProviderAdapter(MeldeTo.CLI.NativeHttpHeaderProviderServiceAdapter* _Obj, MeldeTo.CLI.IGalretiaHttpHeaderProviderServiceCLI* provider)
	{
		// Dereferences the interface slot and builds the adapter in place through
		// InitializeHeaderProviderAdapter.
		InitializeHeaderProviderAdapter(_Obj, *provider);
	}

	internal unsafe static void* @new(uint size, void* _Where, HeaderProviderPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static GacsStoreTypeCLI ConvertToManagedType(MeldeTo.GacsStoreType nativeType)
	{
		// Exactly three values are mapped one to one. Any other native value, such as an integer
		// cast into the enum, throws ArgumentException.
		return nativeType switch
		{
			MeldeTo.GacsStoreType.StorefrontOnPrem => GacsStoreTypeCLI.StorefrontOnPrem,
			MeldeTo.GacsStoreType.StorefrontCloud => GacsStoreTypeCLI.StorefrontCloud,
			MeldeTo.GacsStoreType.CustomPortal => GacsStoreTypeCLI.CustomPortal,
			_ => throw new ArgumentException("Unknown native store type"),
		};
	}

	internal static MeldeTo.GacsStoreType ConvertToNativeType(GacsStoreTypeCLI managedType)
	{
		// Inverse of ConvertToManagedType, with the same three cases and the same exception for
		// anything else.
		return managedType switch
		{
			GacsStoreTypeCLI.StorefrontOnPrem => MeldeTo.GacsStoreType.StorefrontOnPrem,
			GacsStoreTypeCLI.StorefrontCloud => MeldeTo.GacsStoreType.StorefrontCloud,
			GacsStoreTypeCLI.CustomPortal => MeldeTo.GacsStoreType.CustomPortal,
			_ => throw new ArgumentException("Unknown managed store type"),
		};
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponents* self)
	{
		// The components occupy the leading bytes and the byte at offset 64 is the engaged flag.
		// They are destroyed only when engaged, and the flag is left for the caller to clear.
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponentsStorage* self)
	{
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponentsDestructBase* self)
	{
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponentsConstructBase* self)
	{
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponentsCopyBase* self)
	{
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponentsAssignBase* self)
	{
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static string MarshalWideString(std.WideString* _from_obj)
	{
		// Offset 16 holds the character count, which is passed together with the data pointer so
		// the managed string gets exactly that many characters.
		uint length = (uint)(*(int*)((nint)_from_obj + 16));
		return MarshalToManagedString(GetWideStringData((std.WideStringData*)_from_obj), length);
	}

	/// <summary>
	/// Same deleting-destructor rule as DeleteHeaderProviderOwner: del on a nonzero reference word,
	/// and the 8-byte object is freed when bit 0 is set.
	/// </summary>
	internal unsafe static void* DeleteGacsStorePtr(std.GacsStorePtr* self, uint flags)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8u);
		}
		return (void*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasGacsStore(std.GacsStorePtr* self)
	{
		return *(int*)self != 0;
	}

	internal unsafe static GalretiaNetworking.UrlComponents* GetUrlComponents(std.OptionalUrlComponents* self)
	{
		if (*(byte*)((nint)self + 64) == 0)
		{
			// An empty optional throws here, so callers never receive uninitialized storage.
			ThrowBadOptionalAccess();
		}
		return (GalretiaNetworking.UrlComponents*)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasUrlComponents(std.OptionalUrlComponents* self)
	{
		return *(byte*)((nint)self + 64) != 0;
	}

	/// <summary>
	/// Destroys the stored components, if any, and clears the flag.
	/// </summary>
	internal unsafe static std.OptionalUrlComponents* ResetOptionalUrlComponents(std.OptionalUrlComponents* self, std.nullopt_t none)
	{
		// The flag is cleared after the components are destroyed, so a later destroy call sees it
		// empty and does nothing.
		DestroyOptionalUrlComponents((std.OptionalUrlComponentsMoveBase*)self);
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static std.OptionalUrlComponentsStorage* ConstructEmptyOptionalUrlComponents(std.OptionalUrlComponentsStorage* self)
	{
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static std.OptionalUrlComponentsDestructBase* ConstructEmptyOptionalUrlComponents(std.OptionalUrlComponentsDestructBase* self)
	{
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static std.OptionalUrlComponentsConstructBase* ConstructEmptyOptionalUrlComponents(std.OptionalUrlComponentsConstructBase* self)
	{
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static std.OptionalUrlComponentsCopyBase* ConstructEmptyOptionalUrlComponents(std.OptionalUrlComponentsCopyBase* self)
	{
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static std.OptionalUrlComponentsAssignBase* ConstructEmptyOptionalUrlComponents(std.OptionalUrlComponentsAssignBase* self)
	{
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static void DestroyOptionalUrlComponents(std.OptionalUrlComponentsMoveBase* self)
	{
		if (*(byte*)((nint)self + 64) != 0)
		{
			DestroyUrlComponents((GalretiaNetworking.UrlComponents*)self);
		}
	}

	internal unsafe static std.WideString* GetOptionalWideString(std.OptionalWideString* self)
	{
		// For the optional string, the engaged flag sits right after the 24-byte string, at offset
		// 24.
		if (*(byte*)((nint)self + 24) == 0)
		{
			ThrowBadOptionalAccess();
		}
		return (std.WideString*)self;
	}

	internal unsafe static std.OptionalWideString* ResetOptionalWideString(std.OptionalWideString* self, std.nullopt_t none)
	{
		*(sbyte*)((nint)self + 24) = 0;
		return self;
	}

	internal unsafe static std.GacsStoreDeleter* GetGacsStoreDeleter(std.GacsStorePair* self)
	{
		// The deleter takes no space and shares the pair's address.
		return (std.GacsStoreDeleter*)self;
	}

	internal unsafe static std.OptionalUrlComponentsMoveBase* ConstructEmptyOptionalUrlComponents(std.OptionalUrlComponentsMoveBase* self)
	{
		*(sbyte*)((nint)self + 64) = 0;
		return self;
	}

	internal unsafe static std.OptionalUrlComponents* AssignOptionalUrlComponents(std.OptionalUrlComponents* self, GalretiaNetworking.UrlComponents* _Right)
	{
		// Delegates to AssignUrlComponentsValue, which picks between assigning in place and
		// constructing fresh.
		AssignUrlComponentsValue((std.OptionalUrlComponentsAssignBase*)self, _Right);
		return self;
	}

	internal unsafe static std.GacsStoreUniquePtr* ForwardGacsStoreUniquePtr(std.GacsStoreUniquePtr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.GacsStorePtr* ConstructGacsStorePtr(std.GacsStorePtr* self, std.GacsStoreUniquePtr* _Other)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		MeldeTo.IGacsStore* store = (MeldeTo.IGacsStore*)*(int*)_Other;
		if (store != null)
		{
			// A 16-byte control block holds the store and its deleter. If its construction throws,
			// the finally block frees the raw block before the exception leaves.
			std.GacsStoreRefCount* block = (std.GacsStoreRefCount*)@new(16u);
			bool constructed = false;
			std.GacsStoreRefCount* refCount;
			try
			{
				refCount = block != null ? ConstructGacsStoreRefCount(block, store, *(std.GacsStoreDeleter*)_Other) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)block, 16u);
				}
			}
			*(int*)self = (int)store;
			*(int*)((nint)self + 4) = (int)refCount;
			*(int*)_Other = 0;
		}
		return self;
	}

	internal unsafe static MeldeTo.IGacsStore* ReleaseGacsStore(std.GacsStoreUniquePtr* self)
	{
		// Hands ownership to the caller by returning the pointer and clearing the owner's word.
		int store = *(int*)self;
		*(int*)self = 0;
		return (MeldeTo.IGacsStore*)store;
	}

	internal unsafe static MeldeTo.IGacsStore* GetGacsStore(std.GacsStoreUniquePtr* self)
	{
		return (MeldeTo.IGacsStore*)*(int*)self;
	}

	internal unsafe static std.GacsStoreDeleter* GetGacsStoreDeleter(std.GacsStoreUniquePtr* self)
	{
		return (std.GacsStoreDeleter*)self;
	}

	internal unsafe static void DestroyGacsStoreRefCount(std.GacsStoreRefCount* self)
	{
	}

	internal unsafe static std.GacsStoreDeleter* GetGacsStorePairFirst(std.GacsStorePair* self)
	{
		return (std.GacsStoreDeleter*)self;
	}

	internal unsafe static GalretiaNetworking.UrlComponents* ForwardUrlComponents(GalretiaNetworking.UrlComponents* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignUrlComponentsValue(std.OptionalUrlComponentsAssignBase* self, GalretiaNetworking.UrlComponents* _Right)
	{
		// If already engaged, the components are assigned in place. Otherwise they are
		// copy-constructed and only then flagged, so a throwing copy leaves the optional empty.
		if (*(byte*)((nint)self + 64) != 0)
		{
			AssignUrlComponents((GalretiaNetworking.UrlComponents*)self, _Right);
		}
		else
		{
			CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)self, _Right);
			*(sbyte*)((nint)self + 64) = 1;
		}
	}

	internal unsafe static std.GacsStoreDeleter* ForwardGacsStoreDeleter(std.GacsStoreDeleter* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void SetGacsStorePtr(std.GacsStorePtr* self, MeldeTo.IGacsStore* _Px, std._Ref_count_base* _Rx)
	{
		*(int*)self = (int)_Px;
		*(int*)((nint)self + 4) = (int)_Rx;
	}

	internal unsafe static std.GacsStoreDeleter* MoveGacsStoreDeleter(std.GacsStoreDeleter* _Val)
	{
		return _Val;
	}

	internal unsafe static std.GacsStoreDeleter* PassGacsStoreDeleter(std.GacsStoreDeleter* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.GacsStorePair* ConstructGacsStorePair(std.GacsStorePair* self, std._One_then_variadic_args_t tag, std.GacsStoreDeleter* _Val1, MeldeTo.IGacsStore** store)
	{
		*(int*)self = *(int*)store;
		return self;
	}

	internal unsafe static MeldeTo.IGacsStore* ExchangeGacsStore(MeldeTo.IGacsStore** _Val, void** _New_val)
	{
		int previous = *(int*)_Val;
		*(int*)_Val = *(int*)_New_val;
		return (MeldeTo.IGacsStore*)previous;
	}

	internal unsafe static GalretiaNetworking.UrlComponents* AssignUrlComponents(GalretiaNetworking.UrlComponents* self, GalretiaNetworking.UrlComponents* source)
	{
		*(int*)self = *(int*)source;
		AssignWideString((std.WideString*)((nint)self + 4), (std.WideString*)((nint)source + 4));
		AssignWideString((std.WideString*)((nint)self + 28), (std.WideString*)((nint)source + 28));
		*(int*)((nint)self + 52) = *(int*)((nint)source + 52);
		AssignQueryMap((std.QueryMap*)((nint)self + 56), (std.QueryMap*)((nint)source + 56));
		return self;
	}

	internal unsafe static std.QueryMapBase* AssignQueryMapBase(std.QueryMapBase* self, std.QueryMapBase* _Right)
	{
		AssignQueryMap((std.QueryMap*)self, (std.QueryMap*)_Right);
		return self;
	}

	internal unsafe static std.QueryMap* AssignQueryMap(std.QueryMap* self, std.QueryMap* _Right)
	{
		// Self-assignment must return early, because ClearQueryMap would otherwise empty the
		// source before it is copied.
		if ((nint)self == (nint)_Right)
		{
			return self;
		}
		ClearQueryMap(self);
		CopyQueryMapContents(self, _Right);
		return self;
	}

	internal unsafe static std.StringMapAllocator* GetQueryMapAllocator(std.QueryMap* self)
	{
		return (std.StringMapAllocator*)self;
	}

	internal unsafe static void ClearQueryMap(std.QueryMap* self)
	{
		// The map's first word is its head node, and the head's word at offset 4 is the root.
		// Erasure follows the same pattern as EraseStringTree.
		std.QueryMapNode* head = (std.QueryMapNode*)*(int*)self;
		std.QueryMapNode* node = (std.QueryMapNode*)*(int*)((nint)head + 4);
		if (*(sbyte*)((nint)node + 13) == 0)
		{
			do
			{
				EraseStringTree((std.StringTreeImpl*)self, (std.StringTreeNodeAllocator*)self, (std.StringTreeNode*)*(int*)((nint)node + 8));
				std.QueryMapNode* erased = node;
				node = (std.QueryMapNode*)*(int*)node;
				FreeStringTreeNode((std.StringTreeNodeAllocator*)self, (std.StringTreeNode*)erased);
			}
			while (*(sbyte*)((nint)node + 13) == 0);
		}
		*(int*)((nint)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((nint)head + 8) = (int)head;
		*(int*)((nint)self + 4) = 0;
	}

	internal unsafe static std.StringMapAllocator* GetQueryMapValueAllocator(std.QueryMapValue* self)
	{
		return (std.StringMapAllocator*)self;
	}

	internal unsafe static GalretiaNetworking.UrlComponents* EmplaceUrlComponents(std.OptionalUrlComponentsAssignBase* self, GalretiaNetworking.UrlComponents* value)
	{
		// Constructs without checking the flag, so it must only run on an empty optional, or live
		// components would be overwritten.
		CopyConstructUrlComponents((GalretiaNetworking.UrlComponents*)self, value);
		*(sbyte*)((nint)self + 64) = 1;
		return (GalretiaNetworking.UrlComponents*)self;
	}

	internal unsafe static MeldeTo.IGacsStore** ForwardGacsStorePointer(MeldeTo.IGacsStore** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.QueryMap* ForwardQueryMap(std.QueryMap* _Val)
	{
		return _Val;
	}

	internal unsafe static void PropagateQueryMapAllocator(std.QueryMapNodeAllocator* _Left, std.QueryMapNodeAllocator* _Right)
	{
	}

	internal unsafe static void ConstructUrlComponentsAt(GalretiaNetworking.UrlComponents* _Obj, GalretiaNetworking.UrlComponents* value)
	{
		CopyConstructUrlComponents(_Obj, value);
	}

	internal unsafe static void* @new(uint size, void* _Where, UrlComponentsPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void DestroyWideStringAllocPair(std.WideStringAllocPair* self)
	{
	}

	internal unsafe static void DestroyWideStringValue(std.WideStringValue* self)
	{
	}

	internal unsafe static std.WideCharAllocator* GetWideStringAllocator(std.WideStringImpl* self)
	{
		return (std.WideCharAllocator*)self;
	}

	internal unsafe static void DestroyWideStringBuffer(std.WideStringValue._Bxty* self)
	{
	}

	internal unsafe static std.WideCharAllocator* GetWideStringAllocator(std.WideStringAllocPair* self)
	{
		return (std.WideCharAllocator*)self;
	}

	internal unsafe static std.WideCharAllocator* GetConstWideStringAllocator(std.WideStringImpl* self)
	{
		return (std.WideCharAllocator*)self;
	}

	internal unsafe static void PropagateWideStringAllocator(std.WideStringImpl* self, std.WideStringImpl* _Right)
	{
	}

	internal unsafe static void ConstructWideStringBuffer(std.WideStringValue._Bxty* self)
	{
	}

	internal unsafe static void ConstructWideStringValue(std.WideStringValue* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLargeWideString(std.WideStringValue* self)
	{
		// Offset 20 holds the capacity. A value above 7 marks the heap-allocated form; 7 or fewer
		// characters use the inline form.
		return (uint)(*(int*)((nint)self + 20)) > 7u;
	}

	internal unsafe static std.WideCharAllocator* CopyWideCharAllocator(std.WideCharAllocator* self, std.WideCharAllocator* _Al)
	{
		return self;
	}

	internal unsafe static void AssignWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	internal unsafe static std.WideCharAllocator* GetConstWideStringAllocator(std.WideStringAllocPair* self)
	{
		return (std.WideCharAllocator*)self;
	}

	internal unsafe static std.WideCharAllocator* ForwardWideCharAllocator(std.WideCharAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.WideStringValue* ForwardWideStringValue(std.WideStringValue* _Val)
	{
		return _Val;
	}

	internal unsafe static void ConstructWideCharPointer(char** _Obj, char** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static char* UnfancyWideChar(char* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void DestroyWideCharPointer(char** _Obj)
	{
	}

	internal unsafe static uint WideStringMaxSize(std.WideStringImpl* self)
	{
		// One less than the allocator limit, because AllocateForCapacity asks for capacity plus
		// one characters: 2147483646 + 1 = 2147483647.
		return 2147483646u;
	}

	internal unsafe static uint WideCharAllocatorMaxSize(std.WideCharAllocator* allocator)
	{
		return 2147483647u;
	}

	internal unsafe static std.WideCharAllocator* PassWideCharAllocator(std.WideCharAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* AllocateForCapacity(std.WideCharAllocator* _Al, uint* _Capacity)
	{
		*(int*)_Capacity = *(int*)_Capacity + 1;
		uint count = (uint)(*(int*)_Capacity);
		char* buffer = AllocateWideCharBuffer(_Al, count);
		*(int*)_Capacity = *(int*)_Capacity - 1;
		return buffer;
	}

	internal unsafe static void CopyWideCharPointer(char** _Obj, char** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static char** ForwardWideCharPointer(char** _Val)
	{
		return _Val;
	}

	internal unsafe static char** PassWideCharPointer(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* AllocateWideChars(std.WideCharAllocator* _Al, uint* _Count)
	{
		return AllocateWideCharBuffer(_Al, (uint)(*(int*)_Count));
	}

	internal unsafe static char** MoveWideCharPointer(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* AllocateWideCharBuffer(std.WideCharAllocator* self, uint _Count)
	{
		// The limit keeps the doubling in range: 2147483647 << 1 = 4294967294, which still fits in
		// a uint.
		if (_Count > 2147483647u)
		{
			ThrowStringTooLong();
		}
		uint byteCount = _Count << 1;
		void* block;
		// A zero count allocates nothing and returns null. Requests of 4096 bytes or more go
		// through dee and smaller ones through @new, so 2048 characters (4096 bytes) take the
		// first path and 2047 characters (4094 bytes) the second.
		if (byteCount == 0u)
		{
			block = null;
		}
		else if (byteCount >= 4096u)
		{
			block = dee(byteCount);
		}
		else
		{
			block = @new(byteCount);
		}
		return (char*)block;
	}

	internal static uint GetWideCharByteCount(uint _Count)
	{
		// Same limit check as AllocateWideCharBuffer, returning the size in bytes without
		// allocating.
		if (_Count > 2147483647u)
		{
			ThrowStringTooLong();
		}
		return _Count << 1;
	}

	internal unsafe static void* @new(uint size, void* _Where, WideCharPlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void DestroySyncObserver(MeldeTo.IGacsSyncObserver* self)
	{
	}

	/// <summary>
	/// Same deleting-destructor rule as the header provider owner: del on the reference at offset
	/// 4, and the 8-byte holder is freed when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* DeleteSyncObserverOwner(std.SyncObserverOwner* self, uint flags)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8u);
		}
		return (void*)self;
	}

	internal unsafe static void DestroySyncObserverAdapterPtr(std.SyncObserverAdapterPtr* self)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static MeldeTo.CLI.IGacsSyncObserverCLI GetSyncObserver(SyncObserverRoot* self)
	{
		// Recovers the managed observer from the GCHandle stored in the first word; the word must
		// still hold an allocated handle.
		nint handleValue = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handleValue;
		return (MeldeTo.CLI.IGacsSyncObserverCLI)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static SyncObserverRoot* SetSyncObserver(SyncObserverRoot* self, MeldeTo.CLI.IGacsSyncObserverCLI observer)
	{
		nint handleValue = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handleValue;
		handle.Target = observer;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeSyncObserverRoot(SyncObserverRoot* self)
	{
		nint handleValue = new IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handleValue;
		// Frees the handle and then zeroes the word, matching FreeHeaderProviderRoot.
		handle.Free();
		*(int*)self = 0;
	}

	internal unsafe static SyncObserverRoot* ConstructSyncObserverRoot(SyncObserverRoot* self, MeldeTo.CLI.IGacsSyncObserverCLI observer)
	{
		// Pins the observer's lifetime to this root until FreeSyncObserverRoot runs; each
		// construction needs exactly one free.
		nint handleValue = (nint)GCHandle.Alloc(observer);
		*(int*)self = (int)((IntPtr)handleValue).ToPointer();
		return self;
	}

	internal unsafe static void DestroySyncObserverPtr(std.SyncObserverPtr* self)
	{
		uint reference = (uint)(*(int*)((nint)self + 4));
		if (reference != 0u)
		{
			del(reference);
		}
	}

	/// <summary>
	/// Moves the adapter pointer into the owner and zeroes the source, so only the owner's
	/// destructor releases the reference.
	/// </summary>
	internal unsafe static std.SyncObserverOwner* MoveIntoSyncObserverOwner(std.SyncObserverOwner* self, std.SyncObserverAdapterPtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return self;
	}

	internal unsafe static std.SyncObserverAdapterPtr* ConstructSyncObserverAdapterPtr(std.SyncObserverAdapterPtr* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static std.SyncObserverPtr* ConstructSyncObserverPtr(std.SyncObserverPtr* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static std.SyncObserverAdapterPtr* ConstructSyncObserverAdapterPtr(std.SyncObserverAdapterPtr* self, std.SyncObserverAdapterPtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
		return self;
	}

	internal unsafe static MeldeTo.CLI.IGacsSyncObserverCLI* ForwardSyncObserver(MeldeTo.CLI.IGacsSyncObserverCLI* _Arg)
	{
		return _Arg;
	}

	internal unsafe static MeldeTo.CLI.NativeSyncObserverAdapter* ForwardSyncObserverAdapter(MeldeTo.CLI.NativeSyncObserverAdapter* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Overwrites without releasing, so it must only be used on an empty adapter pointer.
	/// </summary>
	internal unsafe static void SetSyncObserverAdapterPtr(std.SyncObserverAdapterPtr* self, MeldeTo.CLI.NativeSyncObserverAdapter* _Px, std._Ref_count_base* _Rx)
	{
		*(int*)self = (int)_Px;
		*(int*)((nint)self + 4) = (int)_Rx;
	}

	internal unsafe static std.SyncObserverAdapterPtr* ForwardSyncObserverAdapterPtr(std.SyncObserverAdapterPtr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Ownership transfer: the holder takes both words and the source pointer becomes empty.
	/// </summary>
	internal unsafe static void MoveIntoSyncObserverHolder(std.SyncObserverHolder* self, std.SyncObserverPtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}

	internal unsafe static void MoveSyncObserverPtr(std.SyncObserverPtr* self, std.SyncObserverPtr* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)_Right = 0;
		*(int*)((nint)_Right + 4) = 0;
	}
}
