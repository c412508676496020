/*
 * Provides raw-pointer versions of string, stream, iterator and number-formatting helpers that
 * work on fixed byte offsets, plus controller-mapping code that turns button and axis input into
 * per-joystick state. Narrow and wide strings share one layout: the characters sit inline at
 * offset 0 while the capacity at offset 20 is small, and otherwise offset 0 holds a heap pointer;
 * the length is at offset 16. Constructors set the empty inline state before calling Assign or
 * MoveAssign, so those calls can free and replace the buffer. Mapping constructors mark each slot
 * unmapped with -1, and SetButton, AddRangedAxis and AddUnitAxis check for that before writing.
 * The axis helpers add into a per-axis int and clamp the total to 1..32767.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Fills a mapping with the unmapped marker -1 in the first int of every slot and 0 in the
	/// second: seven 8-byte button slots over bytes 0..56 ((56-0)/8), then two runs of three
	/// 16-byte axis slots over 56..104 and 104..152. Three trailing records start at 156, 176 and
	/// 196 and are each preceded by a byte set to 1. At +8 and +12 from their start they use the
	/// same relative offsets that AddRangedAxis reads as range and invert flag. Only the record at
	/// 156 gets 255 at +8. The loops stop exactly at 152, so the byte written there first is kept.
	/// </summary>
	internal unsafe static ControllerMapping* ConstructControllerMapping(ControllerMapping* c)
	{
		*(sbyte*)((nint)c + 152L) = 1;
		*(sbyte*)((nint)c + 172L) = 1;
		*(sbyte*)((nint)c + 192L) = 1;
		ButtonMapping* ptr = (ButtonMapping*)c;
		ControllerMapping* ptr2 = (ControllerMapping*)((nint)c + 56L);
		if ((nint)c != (nint)ptr2)
		{
			do
			{
				*(int*)ptr = -1;
				*(int*)((nint)ptr + 4L) = 0;
				ptr = (ButtonMapping*)((nint)ptr + 8L);
			}
			while ((nint)ptr != (nint)ptr2);
		}
		AxisMapping* ptr4 = (AxisMapping*)ptr2;
		ControllerMapping* ptr5 = (ControllerMapping*)((nint)c + 104L);
		if ((nint)ptr4 != (nint)ptr5)
		{
			do
			{
				*(int*)ptr4 = -1;
				*(int*)((nint)ptr4 + 4L) = 0;
				ptr4 = (AxisMapping*)((nint)ptr4 + 16L);
			}
			while ((nint)ptr4 != (nint)ptr5);
		}
		AxisMapping* ptr7 = (AxisMapping*)ptr5;
		AxisMapping* ptr8 = (AxisMapping*)((nint)c + 152L);
		if ((nint)ptr7 != (nint)ptr8)
		{
			do
			{
				*(int*)ptr7 = -1;
				*(int*)((nint)ptr7 + 4L) = 0;
				ptr7 = (AxisMapping*)((nint)ptr7 + 16L);
			}
			while ((nint)ptr7 != (nint)ptr8);
		}
		*(int*)((nint)c + 156L) = -1;
		*(int*)((nint)c + 160L) = 0;
		*(sbyte*)((nint)c + 168L) = 0;
		*(int*)((nint)c + 164L) = 255;
		*(int*)((nint)c + 176L) = -1;
		*(int*)((nint)c + 180L) = 0;
		*(sbyte*)((nint)c + 188L) = 0;
		*(int*)((nint)c + 196L) = -1;
		*(int*)((nint)c + 200L) = 0;
		*(sbyte*)((nint)c + 208L) = 0;
		return c;
	}

	/// <summary>
	/// Sets up an empty narrow string. A capacity of 15 means the 16 inline bytes at offset 0 are
	/// in use, and the zero byte there is the terminator of the empty text.
	/// </summary>
	internal unsafe static std.basic_string* ConstructString(std.basic_string* c)
	{
		*(int*)((nint)c + 20L) = 15;
		*(int*)((nint)c + 16L) = 0;
		*(sbyte*)c = 0;
		return c;
	}

	/// <summary>
	/// Finds the length by scanning to the first zero byte, then copies that many bytes through
	/// Assign. For "abc" the scan stops 3 bytes in, so the count is 3; an empty source gives a
	/// count of 0. The empty state must be set first because Assign works on an already valid
	/// string.
	/// </summary>
	internal unsafe static std.basic_string* ConstructString(std.basic_string* c, sbyte* _Ptr)
	{
		*(int*)((nint)c + 20L) = 15;
		*(int*)((nint)c + 16L) = 0;
		*(sbyte*)c = 0;
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr = (sbyte*)((nint)ptr + 1);
			}
			while (*ptr != 0);
		}
		int num = (int)((nint)ptr - (nint)_Ptr);
		Assign(c, _Ptr, (uint)num);
		return c;
	}

	/// <summary>
	/// Puts the target into the empty inline state so that MoveAssign has nothing to free before it
	/// takes over _Right's contents.
	/// </summary>
	internal unsafe static std.basic_string* MoveConstructString(std.basic_string* c, std.basic_string* _Right)
	{
		*(int*)((nint)c + 20L) = 15;
		*(int*)((nint)c + 16L) = 0;
		*(sbyte*)c = 0;
		MoveAssign(c, _Right);
		return c;
	}

	/// <summary>
	/// Frees the heap buffer only when the capacity is 16 or more, since lower values mean the text
	/// is inline. It then resets to the empty state, so a second call frees nothing.
	/// </summary>
	internal unsafe static void DestroyString(std.basic_string* c)
	{
		if (16u <= *(uint*)((nint)c + 20L))
		{
			delete(*(void**)c);
		}
		*(int*)((nint)c + 20L) = 15;
		*(int*)((nint)c + 16L) = 0;
		*(sbyte*)c = 0;
	}

	/// <summary>
	/// Zeroes the int at offset 0 and the byte at offset 4.
	/// </summary>
	internal unsafe static std.ed* dwz(std.ed* c)
	{
		*(int*)c = 0;
		*(sbyte*)((nint)c + 4L) = 0;
		return c;
	}

	/// <summary>
	/// A zero _State leaves the stream unchanged. Otherwise the new bits are ORed into the current
	/// state at offset 12, and bit 4 is forced on whenever the stream-buffer field at 56 is null.
	/// For example, current state 0, _State 2 and no buffer give 6.
	/// </summary>
	internal unsafe static void SetState(std.wios* c, int _State, [MarshalAs(UnmanagedType.U1)] bool _Reraise)
	{
		if (_State != 0)
		{
			int num = *(int*)((nint)c + 12L) | _State;
			int num2;
			if (*(int*)((nint)c + 56L) == 0)
			{
				num2 = num | 4;
			}
			else
			{
				num2 = num;
			}
			Clear((std.ios_base*)c, num2, _Reraise);
		}
	}

	/// <summary>
	/// Offset 56 holds the stream buffer, the same field that SetState, Clear and Init test for
	/// null.
	/// </summary>
	internal unsafe static std.wstreambuf* Rdbuf(std.wios* c)
	{
		return *(std.wstreambuf**)((nint)c + 56L);
	}

	/// <summary>
	/// Wide version of the constructor that takes text: an inline capacity of 7 holds 8 two-byte
	/// units. The byte distance to the zero terminator is halved to get a character count, so 6
	/// bytes become 3 characters.
	/// </summary>
	internal unsafe static std.wstring* ConstructString(std.wstring* c, char* _Ptr)
	{
		*(int*)((nint)c + 20L) = 7;
		*(int*)((nint)c + 16L) = 0;
		*(short*)c = 0;
		char* ptr = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				ptr = (char*)((nint)ptr + 2);
			}
			while (*(short*)ptr != 0);
		}
		uint count = (uint)(int)((byte*)ptr - (byte*)_Ptr >> 1);
		Assign(c, _Ptr, count);
		return c;
	}

	/// <summary>
	/// Does nothing when a string is moved onto itself. Otherwise it frees the target's heap
	/// buffer, if any. An inline source is copied with size+1 bytes so the terminator comes along.
	/// A heap source gives up its pointer, which is then zeroed in _Right. Length and capacity are
	/// copied, and _Right's length and capacity are both set to 0 afterwards.
	/// </summary>
	internal unsafe static std.basic_string* MoveAssign(std.basic_string* c, std.basic_string* _Right)
	{
		if ((nint)c != (nint)_Right)
		{
			if (16u <= *(uint*)((nint)c + 20L))
			{
				delete(*(void**)c);
			}
			*(int*)((nint)c + 20L) = 15;
			*(int*)((nint)c + 16L) = 0;
			*(sbyte*)c = 0;
			if (*(uint*)((nint)_Right + 20L) < 16u)
			{
				memmove(c, _Right, (uint)(*(int*)((nint)_Right + 16L) + 1));
			}
			else
			{
				*(nint*)c = *(nint*)_Right;
				*(nint*)_Right = 0;
			}
			*(int*)((nint)c + 16L) = *(int*)((nint)_Right + 16L);
			*(int*)((nint)c + 20L) = *(int*)((nint)_Right + 20L);
			*(int*)((nint)_Right + 16L) = 0;
			*(int*)((nint)_Right + 20L) = 0;
		}
		return c;
	}

	/// <summary>
	/// Same zero-terminator scan as the text constructor, but it reuses the existing string instead
	/// of resetting it first.
	/// </summary>
	internal unsafe static std.basic_string* Assign(std.basic_string* c, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr = (sbyte*)((nint)ptr + 1);
			}
			while (*ptr != 0);
		}
		int num = (int)((nint)ptr - (nint)_Ptr);
		return Assign(c, _Ptr, (uint)num);
	}

	internal unsafe static uint Size(std.basic_string* c)
	{
		return *(uint*)((nint)c + 16L);
	}

	/// <summary>
	/// The string value and allocator have no state of their own here, so construction and
	/// destruction only hand back or ignore the pointer.
	/// </summary>
	internal unsafe static std._String_val* ConstructStringVal(std._String_val* c, std.allocator* _Al)
	{
		return c;
	}

	internal unsafe static void DestroyStringVal(std._String_val* c)
	{
	}

	internal unsafe static std.allocator* ConstructAllocator(std.allocator* c)
	{
		return c;
	}

	/// <summary>
	/// Unlike SetState, this replaces the state rather than ORing into it. It still adds bit 4 when
	/// the stream-buffer field is null.
	/// </summary>
	internal unsafe static void Clear(std.wios* c, int _State, [MarshalAs(UnmanagedType.U1)] bool _Reraise)
	{
		int num;
		if (*(int*)((nint)c + 56L) == 0)
		{
			num = _State | 4;
		}
		else
		{
			num = _State;
		}
		Clear((std.ios_base*)c, num, _Reraise);
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char Fill(std.wios* c)
	{
		// The fill character is the 16-bit value at offset 64, which Init sets.
		return (char)(*(ushort*)((nint)c + 64L));
	}

	/// <summary>
	/// Counts two-byte units up to the zero terminator and assigns that many. An empty source
	/// assigns 0 characters.
	/// </summary>
	internal unsafe static std.wstring* Assign(std.wstring* c, char* _Ptr)
	{
		char* ptr = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				ptr = (char*)((nint)ptr + 2);
			}
			while (*(short*)ptr != 0);
		}
		uint count = (uint)(int)((byte*)ptr - (byte*)_Ptr >> 1);
		return Assign(c, _Ptr, count);
	}

	internal unsafe static std.wallocator* ConstructAllocator(std.wallocator* c)
	{
		return c;
	}

	/// <summary>
	/// Starts with the failure byte at offset 0 cleared and keeps the stream buffer at offset 4.
	/// AssignOperator sets that byte and Failed reads it.
	/// </summary>
	internal unsafe static std.ostreambuf_iterator* ConstructIterator(std.ostreambuf_iterator* c, std.wstreambuf* _Sb)
	{
		*(sbyte*)c = 0;
		*(std.wstreambuf**)((nint)c + 4L) = _Sb;
		return c;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Failed(std.ostreambuf_iterator* c)
	{
		return *(byte*)c != 0;
	}

	internal unsafe static long ToStreamOffset(std.fpos* c)
	{
		// Adds the int at offset 8 to the 64-bit value at offset 0. For example, 1000 and 5 give
		// 1005.
		return (long)(*(int*)((nint)c + 8L)) + *(long*)c;
	}

	/// <summary>
	/// The byte at offset 4 marks the end state. It is set at once when no stream buffer is given,
	/// so such an iterator already compares as an end iterator.
	/// </summary>
	internal unsafe static std.istreambuf_iterator* ConstructIterator(std.istreambuf_iterator* c, std.wstreambuf* _Sb)
	{
		*(std.wstreambuf**)c = _Sb;
		int num = ((_Sb == null) ? 1 : 0);
		*(sbyte*)((nint)c + 4L) = (sbyte)num;
		return c;
	}

	internal unsafe static std.basic_string* CopyAssign(std.basic_string* c, std.basic_string* _Right)
	{
		// Passes offset 0 and the largest uint count, asking Assign for the source from its start.
		return Assign(c, _Right, 0u, uint.MaxValue);
	}

	internal unsafe static std.allocator* GetAllocator(std.basic_string* c, std.allocator* _unnamed)
	{
		return _unnamed;
	}

	/// <summary>
	/// The size argument is not used; the block is freed by pointer alone.
	/// </summary>
	internal unsafe static void Deallocate(std.allocator* c, sbyte* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static std.wostream* Tie(std.wios* c)
	{
		// Offset 60 is the tied-stream field, which Init clears to 0.
		return *(std.wostream**)((nint)c + 60L);
	}

	internal unsafe static std.wstring* ConstructString(std.wstring* c)
	{
		*(int*)((nint)c + 20L) = 7;
		*(int*)((nint)c + 16L) = 0;
		*(short*)c = 0;
		return c;
	}

	internal unsafe static std.wstring* ConstructString(std.wstring* c, char* _Ptr, uint _Count)
	{
		*(int*)((nint)c + 20L) = 7;
		*(int*)((nint)c + 16L) = 0;
		*(short*)c = 0;
		Assign(c, _Ptr, _Count);
		return c;
	}

	/// <summary>
	/// Sets the empty inline state, then has Assign write _Count copies of _Ch.
	/// </summary>
	internal unsafe static std.wstring* ConstructString(std.wstring* c, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		*(int*)((nint)c + 20L) = 7;
		*(int*)((nint)c + 16L) = 0;
		*(short*)c = 0;
		Assign(c, _Count, _Ch);
		return c;
	}

	internal unsafe static std.wstring* MoveConstructString(std.wstring* c, std.wstring* _Right)
	{
		*(int*)((nint)c + 20L) = 7;
		*(int*)((nint)c + 16L) = 0;
		*(short*)c = 0;
		MoveAssign(c, _Right);
		return c;
	}

	/// <summary>
	/// Wide counterpart of the narrow MoveAssign. The inline threshold is 8 instead of 16, and an
	/// inline copy takes size*2+2 bytes so the two-byte terminator is copied too.
	/// </summary>
	internal unsafe static std.wstring* MoveAssign(std.wstring* c, std.wstring* _Right)
	{
		if ((nint)c != (nint)_Right)
		{
			if (8u <= *(uint*)((nint)c + 20L))
			{
				delete(*(void**)c);
			}
			*(int*)((nint)c + 20L) = 7;
			*(int*)((nint)c + 16L) = 0;
			*(short*)c = 0;
			if (*(uint*)((nint)_Right + 20L) < 8u)
			{
				memmove(c, _Right, (uint)(*(int*)((nint)_Right + 16L) * 2 + 2));
			}
			else
			{
				*(nint*)c = *(nint*)_Right;
				*(nint*)_Right = 0;
			}
			*(int*)((nint)c + 16L) = *(int*)((nint)_Right + 16L);
			*(int*)((nint)c + 20L) = *(int*)((nint)_Right + 20L);
			*(int*)((nint)_Right + 16L) = 0;
			*(int*)((nint)_Right + 20L) = 0;
		}
		return c;
	}

	internal unsafe static std.wstring* AppendOperator(std.wstring* c, std.wstring* _Right)
	{
		return Append(c, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Appends a single character by passing a count of 1.
	/// </summary>
	internal unsafe static std.wstring* AppendOperator(std.wstring* c, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return Append(c, 1u, _Ch);
	}

	/// <summary>
	/// Builds the state bits from mode bits. A clear 1 bit gives 4, a clear 2 bit adds 2, a set 8
	/// bit adds 8, and a set 4 bit adds 0x10. For example, mode 1 gives 2, and mode 3 gives 0.
	/// </summary>
	internal unsafe static int Getstate(std.basic_stringbuf* c, int _Mode)
	{
		int num = 0;
		if ((_Mode & 1) == 0)
		{
			num = 4;
		}
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 0x10;
		}
		return num;
	}

	/// <summary>
	/// Writes a zero-terminated format into _Fmt: a fixed lead byte, then one byte each when flag
	/// bits 0x20 and 0x10 are set, two fixed bytes, the _Spec byte if it is nonzero, and a
	/// conversion byte. Bits 0x3000 choose the conversion byte: 0x2000 gives 102, 0x3000 gives 97,
	/// 0x1000 gives 101, and anything else gives 103. With flags 0 and _Spec 0 it writes 4 bytes
	/// plus the terminator, so _Fmt needs room for at most 7.
	/// </summary>
	internal unsafe static sbyte* FloatFormat(std.num_put* c, sbyte* _Fmt, sbyte _Spec, int _Flags)
	{
		*_Fmt = 37;
		sbyte* ptr = (sbyte*)((nint)_Fmt + 1);
		if ((_Flags & 0x20) != 0)
		{
			*ptr = 43;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		if ((_Flags & 0x10) != 0)
		{
			*ptr = 35;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		*ptr = 46;
		ptr = (sbyte*)((nint)ptr + 1);
		*ptr = 42;
		ptr = (sbyte*)((nint)ptr + 1);
		if (_Spec != 0)
		{
			*ptr = _Spec;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		int num = _Flags & 0x3000;
		sbyte b = ((num == 8192) ? ((sbyte)102) : ((num != 12288) ? ((sbyte)((num == 4096) ? 101 : 103)) : ((sbyte)97)));
		*ptr = b;
		*(sbyte*)((nint)ptr + 1) = 0;
		return _Fmt;
	}

	/// <summary>
	/// Like FloatFormat, but flag bit 8 controls the second optional byte. A _Spec byte equal to 76
	/// is replaced by three fixed bytes.
	/// </summary>
	internal unsafe static sbyte* IntegerFormat(std.num_put* c, sbyte* _Fmt, sbyte* _Spec, int _Flags)
	{
		*_Fmt = 37;
		sbyte* ptr = (sbyte*)((nint)_Fmt + 1);
		if ((_Flags & 0x20) != 0)
		{
			*ptr = 43;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		if ((_Flags & 8) != 0)
		{
			*ptr = 35;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		sbyte b = *_Spec;
		if (b != 76)
		{
			*ptr = b;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		else
		{
			*ptr = 73;
			ptr = (sbyte*)((nint)ptr + 1);
			*ptr = 54;
			ptr = (sbyte*)((nint)ptr + 1);
			*ptr = 52;
			ptr = (sbyte*)((nint)ptr + 1);
		}
		// Bits 0xE00 choose the last byte. 0x400 gives 111. 0x800 gives 0x58, with 0x20 ORed in
		// when flag bit 4 is clear, so flags 0x800 give 0x78 and flags 0x804 give 0x58. Any other
		// value takes the second byte of _Spec.
		int num = _Flags & 0xE00;
		sbyte b2 = ((num == 1024) ? ((sbyte)111) : ((num != 2048) ? ((sbyte)_Spec[1]) : ((sbyte)((~(_Flags << 3) & 0x20) | 0x58))));
		*ptr = b2;
		*(sbyte*)((nint)ptr + 1) = 0;
		return _Fmt;
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char DecimalPoint(std.numpunct* c)
	{
		// The decimal point and thousands separator are the 16-bit values at offsets 12 and 14.
		return (char)(*(ushort*)((nint)c + 12L));
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char ThousandsSep(std.numpunct* c)
	{
		return (char)(*(ushort*)((nint)c + 14L));
	}

	internal unsafe static std.basic_string* ConstructString(std.basic_string* c, uint _Count, sbyte _Ch)
	{
		*(int*)((nint)c + 20L) = 15;
		*(int*)((nint)c + 16L) = 0;
		*(sbyte*)c = 0;
		Assign(c, _Count, _Ch);
		return c;
	}

	internal unsafe static std.basic_string* CopyAssignOperator(std.basic_string* c, std.basic_string* _Right)
	{
		return Assign(c, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// True only when _Ptr points into the current characters, from the start up to but not
	/// including start plus length. The start is the heap pointer or the inline area, depending on
	/// capacity. A null pointer gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Inside(std.basic_string* c, sbyte* _Ptr)
	{
		if (_Ptr != null)
		{
			sbyte* ptr;
			if (16u <= *(uint*)((nint)c + 20L))
			{
				ptr = *(sbyte**)c;
			}
			else
			{
				ptr = (sbyte*)c;
			}
			if ((nuint)_Ptr >= (nuint)ptr)
			{
				sbyte* ptr2;
				if (16u <= *(uint*)((nint)c + 20L))
				{
					ptr2 = *(sbyte**)c;
				}
				else
				{
					ptr2 = (sbyte*)c;
				}
				if ((nuint)(*(int*)((nint)c + 16L) + (nint)ptr2) > (nuint)_Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Resets the base, stores the buffer, clears the tie and sets the fill to the widened value of
	/// 32. A null buffer sets bit 4 in the state without reraising. _Isstd also registers the
	/// stream through AddStd.
	/// </summary>
	internal unsafe static void Init(std.wios* c, std.wstreambuf* _Strbuf, [MarshalAs(UnmanagedType.U1)] bool _Isstd)
	{
		Init((std.ios_base*)c);
		*(std.wstreambuf**)((nint)c + 56L) = _Strbuf;
		*(int*)((nint)c + 60L) = 0;
		*(char*)((nint)c + 64L) = Widen(c, 32);
		if (*(int*)((nint)c + 56L) == 0)
		{
			int num = *(int*)((nint)c + 12L) | 4 | 4;
			Clear((std.ios_base*)c, num, false);
		}
		if (_Isstd)
		{
			AddStd((std.ios_base*)c);
		}
	}

	internal unsafe static std.wstring* CopyAssign(std.wstring* c, std.wstring* _Right)
	{
		return Assign(c, _Right, 0u, uint.MaxValue);
	}

	internal unsafe static std.wstring* Append(std.wstring* c, std.wstring* _Right)
	{
		return Append(c, _Right, 0u, uint.MaxValue);
	}

	internal unsafe static std.wallocator* GetAllocator(std.wstring* c, std.wallocator* _unnamed)
	{
		return _unnamed;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Inside(std.wstring* c, char* _Ptr)
	{
		if (_Ptr != null)
		{
			char* ptr;
			if (8u <= *(uint*)((nint)c + 20L))
			{
				ptr = *(char**)c;
			}
			else
			{
				ptr = (char*)c;
			}
			if ((nuint)_Ptr >= (nuint)ptr)
			{
				char* ptr2;
				if (8u <= *(uint*)((nint)c + 20L))
				{
					ptr2 = *(char**)c;
				}
				else
				{
					ptr2 = (char*)c;
				}
				// The length is doubled because each wide character takes 2 bytes.
				if ((nuint)(*(int*)((nint)c + 16L) * 2 + (nint)ptr2) > (nuint)_Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Marks the iterator failed when it has no buffer or when PutChar returns 65535. Once set, the
	/// failure flag is never cleared here.
	/// </summary>
	internal unsafe static std.ostreambuf_iterator* AssignOperator(std.ostreambuf_iterator* c, [MarshalAs(UnmanagedType.U2)] char _Right)
	{
		uint num = (uint)(*(int*)((nint)c + 4L));
		if (num == 0 || 65535 == PutChar(num, _Right))
		{
			*(sbyte*)c = 1;
		}
		return c;
	}

	/// <summary>
	/// Dereference and increment return the iterator itself, so writing goes through
	/// AssignOperator.
	/// </summary>
	internal unsafe static std.ostreambuf_iterator* DereferenceOperator(std.ostreambuf_iterator* c)
	{
		return c;
	}

	internal unsafe static std.ostreambuf_iterator* IncrementOperator(std.ostreambuf_iterator* c)
	{
		return c;
	}

	/// <summary>
	/// When the end byte is 0, Peek runs first to refresh the cached character at offset 6, which
	/// is then returned.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char DereferenceOperator(std.istreambuf_iterator* c)
	{
		if (*(byte*)((nint)c + 4L) == 0)
		{
			Peek(c);
		}
		return (char)(*(ushort*)((nint)c + 6L));
	}

	/// <summary>
	/// Advances with BumpChar. A missing buffer or a result of 65535 drops the buffer and sets the
	/// end byte; otherwise the end byte is cleared so the next dereference peeks again.
	/// </summary>
	internal unsafe static std.istreambuf_iterator* IncrementOperator(std.istreambuf_iterator* c)
	{
		uint num = (uint)(*(int*)c);
		if (num != 0 && 65535 != BumpChar(num))
		{
			*(sbyte*)((nint)c + 4L) = 0;
		}
		else
		{
			*(int*)c = 0;
			*(sbyte*)((nint)c + 4L) = 1;
		}
		return c;
	}

	internal unsafe static void Tidy(std.numpunct* c)
	{
		// Frees the three arrays whose addresses are stored at offsets 8, 16 and 20.
		DeleteArray(*(int*)((nint)c + 8L));
		DeleteArray(*(int*)((nint)c + 16L));
		DeleteArray(*(int*)((nint)c + 20L));
	}

	internal unsafe static uint MaxSize(std.basic_string* _unnamed)
	{
		return uint.MaxValue - 1;
	}

	internal unsafe static std.wstring* CopyAssignOperator(std.wstring* c, std.wstring* _Right)
	{
		return Assign(c, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Writes _Ch into _Count positions starting at _Off in whichever buffer is active. A count of
	/// 0 writes nothing. The length and terminator are not changed, so the caller must keep them
	/// correct.
	/// </summary>
	internal unsafe static void AssignChars(std.wstring* c, uint _Off, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		if (_Count == 1)
		{
			char* ptr;
			if (8u <= *(uint*)((nint)c + 20L))
			{
				ptr = *(char**)c;
			}
			else
			{
				ptr = (char*)c;
			}
			*(char*)((int)(_Off * 2) + (nint)ptr) = _Ch;
			return;
		}
		char* ptr2;
		if (8u <= *(uint*)((nint)c + 20L))
		{
			ptr2 = *(char**)c;
		}
		else
		{
			ptr2 = (char*)c;
		}
		uint num = _Count;
		char* ptr3 = (char*)((int)(_Off * 2) + (nint)ptr2);
		if (0u < _Count)
		{
			do
			{
				*ptr3 = _Ch;
				ptr3 = (char*)((nint)ptr3 + 2);
				num--;
			}
			while (num > 0);
		}
	}

	/// <summary>
	/// Returns 0..9 when _Dig is within 9 of _E0, and 10..15 when it is within 5 of _Al or _Au;
	/// otherwise it returns -1. For example, _E0 48 with _Dig 55 gives 7, and _Al 97 with _Dig 99
	/// gives 12.
	/// </summary>
	internal unsafe static int DigitValue(std.num_get* c, [MarshalAs(UnmanagedType.U2)] char _Dig, [MarshalAs(UnmanagedType.U2)] char _E0, [MarshalAs(UnmanagedType.U2)] char _Al, [MarshalAs(UnmanagedType.U2)] char _Au)
	{
		if ((uint)_E0 <= (uint)_Dig && _Dig <= _E0 + 9)
		{
			return _Dig - _E0;
		}
		if ((uint)_Al <= (uint)_Dig && _Dig <= _Al + 5)
		{
			return _Dig - _Al + 10;
		}
		if ((uint)_Au <= (uint)_Dig && _Dig <= _Au + 5)
		{
			return _Dig - _Au + 10;
		}
		return -1;
	}

	/// <summary>
	/// Same advance as IncrementOperator, without a return value.
	/// </summary>
	internal unsafe static void Inc(std.istreambuf_iterator* c)
	{
		uint num = (uint)(*(int*)c);
		if (num != 0 && 65535 != BumpChar(num))
		{
			*(sbyte*)((nint)c + 4L) = 0;
			return;
		}
		*(int*)c = 0;
		*(sbyte*)((nint)c + 4L) = 1;
	}

	internal unsafe static uint MaxSize(std.allocator* _unnamed)
	{
		return uint.MaxValue;
	}

	internal unsafe static std.allocator* evb(std.allocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.basic_string* evc(std.basic_string* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualOperator(std.allocator* _unnamed, std.allocator* _unnamed2)
	{
		return false;
	}

	/// <summary>
	/// Both sides are peeked first. They are then equal when both have a buffer or both have none,
	/// so the buffers themselves are never compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualOperator(std.istreambuf_iterator* _Left, std.istreambuf_iterator* _Right)
	{
		if (*(byte*)((nint)_Left + 4L) == 0)
		{
			Peek(_Left);
		}
		if (*(byte*)((nint)_Right + 4L) == 0)
		{
			Peek(_Right);
		}
		return (*(int*)_Left == 0) == (*(int*)_Right == 0);
	}

	internal unsafe static std.wallocator* evn(std.wallocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.wstring* evo(std.wstring* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualOperator(std.wallocator* _unnamed, std.wallocator* _unnamed2)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualOperator(std.istreambuf_iterator* _Left, std.istreambuf_iterator* _Right)
	{
		if (*(byte*)((nint)_Left + 4L) == 0)
		{
			Peek(_Left);
		}
		if (*(byte*)((nint)_Right + 4L) == 0)
		{
			Peek(_Right);
		}
		return (*(int*)_Left == 0) != (*(int*)_Right == 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool Equal(std.istreambuf_iterator* c, std.istreambuf_iterator* _Right)
	{
		if (*(byte*)((nint)c + 4L) == 0)
		{
			Peek(c);
		}
		if (*(byte*)((nint)_Right + 4L) == 0)
		{
			Peek(_Right);
		}
		return (*(int*)c == 0) == (*(int*)_Right == 0);
	}

	/// <summary>
	/// These reset shared counters to 0. ewd, ewe and ewf clear the same fields as fjk, fjl and
	/// fjm.
	/// </summary>
	internal unsafe static void ewd()
	{
		aqq = 0;
	}

	internal unsafe static void ewe()
	{
		aqo = 0;
	}

	internal unsafe static void ewf()
	{
		aqm = 0;
	}

	internal unsafe static void ewg()
	{
		bgs = 0;
	}

	internal unsafe static void ewi()
	{
		bgo = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualOperator(std.allocator* c, std.allocator* _unnamed)
	{
		return true;
	}

	internal unsafe static void ewl()
	{
		bgk = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualOperator(std.wallocator* c, std.wallocator* _unnamed)
	{
		return true;
	}

	/// <summary>
	/// Copies _Ptr and its zero terminator into a new array; the other two parameters are not used.
	/// "abc" gives a count of 4. The copy loop addresses the target by its fixed distance from the
	/// moving source pointer.
	/// </summary>
	internal unsafe static sbyte* MakeLocaleString(sbyte* _Ptr, sbyte* __unnamed001, _Cvtvec* __unnamed002)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr = (sbyte*)((nint)ptr + 1);
			}
			while (*ptr != 0);
		}
		uint num = (uint)(int)((nint)ptr - (nint)_Ptr + 1);
		sbyte* ptr2 = (sbyte*)NewArray(num);
		if (0u < num)
		{
			nint num2 = (nint)ptr2 - (nint)_Ptr;
			do
			{
				*(sbyte*)(num2 + (nint)_Ptr) = *_Ptr;
				num--;
				_Ptr = (sbyte*)((nint)_Ptr + 1);
			}
			while (num > 0);
		}
		return ptr2;
	}

	internal static void fig()
	{
		bie = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void fih()
	{
		bic = vc_attributes.YesNoMaybe.No;
	}

	internal static void fii()
	{
		bia = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void fij()
	{
		bhy = vc_attributes.AccessType.NoAccess;
	}

	internal static void fik()
	{
		bhw = vc_attributes.AccessType.ReadAccess;
	}

	internal static void fil()
	{
		bhu = vc_attributes.AccessType.WriteAccess;
	}

	internal static void fim()
	{
		bhs = vc_attributes.AccessType.ReadWriteAccess;
	}

	/// <summary>
	/// fio copies bhq into bho, so it must run after fin to copy infinity. fuk and fuj depend on
	/// each other in the same way.
	/// </summary>
	internal static void fin()
	{
		bhq = double.PositiveInfinity;
	}

	internal static void fio()
	{
		bho = bhq;
	}

	internal static void fjb()
	{
		bhm = 32;
	}

	internal unsafe static void fjk()
	{
		aqq = 0;
	}

	internal unsafe static void fjl()
	{
		aqo = 0;
	}

	internal unsafe static void fjm()
	{
		aqm = 0;
	}

	internal static void fuc()
	{
		bng = vc_attributes.YesNoMaybe.Yes;
	}

	internal static void fud()
	{
		bne = vc_attributes.YesNoMaybe.No;
	}

	internal static void fue()
	{
		bnc = vc_attributes.YesNoMaybe.Maybe;
	}

	internal static void fuf()
	{
		bna = vc_attributes.AccessType.NoAccess;
	}

	internal static void fug()
	{
		bmy = vc_attributes.AccessType.ReadAccess;
	}

	internal static void fuh()
	{
		bmw = vc_attributes.AccessType.WriteAccess;
	}

	internal static void fui()
	{
		bmu = vc_attributes.AccessType.ReadWriteAccess;
	}

	internal unsafe static uint GetCurrentDirectory(uint nBufferLength, char* lpBuffer)
	{
		return GetCurrentDirectoryW(nBufferLength, lpBuffer);
	}

	internal static void fuj()
	{
		bms = double.PositiveInfinity;
	}

	/// <summary>
	/// Each of these computes in double through Math and narrows the result to float.
	/// </summary>
	internal static float asinf(float _X)
	{
		return (float)Math.Asin(_X);
	}

	internal static float atan2f(float _Y, float _X)
	{
		return (float)Math.Atan2(_Y, _X);
	}

	internal static void fuk()
	{
		bmq = bms;
	}

	internal static float asin(float _X)
	{
		return (float)Math.Asin(_X);
	}

	internal static float atan2(float _Y, float _X)
	{
		return (float)Math.Atan2(_Y, _X);
	}

	/// <summary>
	/// Placement form: ignores the size and returns the given address. The two-pointer delete does
	/// nothing.
	/// </summary>
	internal unsafe static void* @new(uint __unnamed000, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void delete(void* _unnamed, void* _unnamed2)
	{
	}

	/// <summary>
	/// Compares only the first byte at each pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CharEqual(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Treats -1 as "no value" and maps it to 0; any other value is returned as is.
	/// </summary>
	internal unsafe static int fum(int* _Meta)
	{
		int num = *_Meta;
		int result;
		if (num == -1)
		{
			result = 0;
		}
		else
		{
			result = num;
		}
		return result;
	}

	internal unsafe static void fun(std._Container_base0* _Cont)
	{
	}

	internal static void fve()
	{
		bml = 32;
	}

	/// <summary>
	/// Builds two controller mappings: the counter starts at 1 and the loop runs while it is at
	/// least 0. It then zeroes two groups of three floats from offset 424 to 448 and sets the ints
	/// at 448 and 452 to -1.
	/// </summary>
	internal unsafe static JoystickManagement* ConstructJoystickManagement(JoystickManagement* c)
	{
		int num = 1;
		ControllerMapping* ptr = (ControllerMapping*)c;
		do
		{
			ConstructControllerMapping(ptr);
			ptr = (ControllerMapping*)((nint)ptr + sizeof(ControllerMapping));
			num--;
		}
		while (num >= 0);
		JoystickManagement* ptr2 = (JoystickManagement*)((nint)c + 424L);
		uint num2 = 2u;
		do
		{
			nint num3 = (nint)ptr2;
			uint num4 = 3u;
			do
			{
				*(float*)num3 = 0f;
				num3 += 4;
				num4--;
			}
			while (num4 > 0);
			ptr2 = (JoystickManagement*)num3;
			num2--;
		}
		while (num2 > 0);
		*(int*)((nint)c + 448L) = -1;
		*(int*)((nint)c + 452L) = -1;
		return c;
	}

	internal unsafe static void DestructJoystickManagement(JoystickManagement* _unnamed)
	{
	}

	/// <summary>
	/// Does nothing for an unmapped slot (-1). Otherwise it writes 1 or 0 into that joystick's
	/// button byte: offset 38 plus the button index at +4 of the mapping.
	/// </summary>
	internal unsafe static void SetButton(JoystickState* joyStates, ButtonMapping* bm, [MarshalAs(UnmanagedType.U1)] bool pressed)
	{
		int joystick = *(int*)bm;
		if (joystick != -1)
		{
			*(sbyte*)((nint)joyStates + (joystick * sizeof(JoystickState) + *(int*)((nint)bm + 4L)) + 38L) = (sbyte)(pressed ? 1 : 0);
		}
	}

	/// <summary>
	/// Clamps position to ±range, the int at +8, and negates it when the byte at +12 is set. It
	/// then adds position/range*16384 to the axis int at state offset 5 + 4*axis index. For
	/// example, range 100 and position 50 add 8192. A range of 0 adds nothing. The total is always
	/// clamped to 1..32767 afterwards.
	/// </summary>
	internal unsafe static void AddRangedAxis(JoystickState* joyStates, AxisMapping* am, float position)
	{
		int joystick = *(int*)am;
		if (joystick != -1)
		{
			float range = *(int*)((nint)am + 8L);
			if (position < -range)
			{
				position = -range;
			}
			if (position > range)
			{
				position = range;
			}
			if (*(sbyte*)((nint)am + 12L) != 0)
			{
				position = -position;
			}
			int* axis = (int*)(4 * *(int*)((nint)am + 4L) + (nint)joyStates + joystick * sizeof(JoystickState) + 5);
			if (range != 0f)
			{
				*axis += (int)((double)position / (double)(*(int*)((nint)am + 8L)) * 16384.0);
			}
			int value = *axis;
			if (value < 1)
			{
				*axis = 1;
			}
			else if (value > short.MaxValue)
			{
				*axis = short.MaxValue;
			}
		}
	}

	/// <summary>
	/// Like AddRangedAxis but with no range or invert step: position is scaled straight by 16384,
	/// so 1.0 adds 16384 and -0.5 subtracts 8192, and the total is clamped to 1..32767.
	/// </summary>
	internal unsafe static void AddUnitAxis(JoystickState* joyStates, AxisMapping* am, float position)
	{
		int joystick = *(int*)am;
		if (joystick != -1)
		{
			int* axis = (int*)(4 * *(int*)((nint)am + 4L) + (nint)joyStates + joystick * sizeof(JoystickState) + 5);
			*axis += (int)((double)position * 16384.0);
			int value = *axis;
			if (value < 1)
			{
				*axis = 1;
			}
			else if (value > short.MaxValue)
			{
				*axis = short.MaxValue;
			}
		}
	}

	internal unsafe static std.basic_string* MoveAssignOperator(std.basic_string* c, std.basic_string* _Right)
	{
		return MoveAssign(c, _Right);
	}
}
