// Stand-in for the parts of the MSVC C++ library (std::string, std::wstring, the iostream helpers, operator new/delete,
// the vc_attributes enums and the CRT's static fields) that Module1.cs calls and does not hold.
// Strings keep the 32-bit layout that Module1 reads (a 16-byte inline buffer or a heap pointer, size at +16,
// capacity at +20), but store heap pointers whole, as this process is 64-bit.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct basic_string { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct wstring { }
	internal struct ed { }
	internal struct wostream { }
	internal struct wios { }
	internal struct wstreambuf { }
	internal struct fpos { }
	internal struct allocator { }
	internal struct wallocator { }
	internal struct _String_val { }
	internal struct ios_base { }
	internal struct ostreambuf_iterator { }
	internal struct istreambuf_iterator { }
	internal struct basic_stringbuf { }
	internal struct num_put { }
	internal struct num_get { }
	internal struct numpunct { }
	internal struct _Container_base0 { }
}

namespace vc_attributes
{
	internal enum YesNoMaybe { Yes, No, Maybe }
	internal enum AccessType { NoAccess, ReadAccess, WriteAccess, ReadWriteAccess }
}

internal struct _Cvtvec { }

internal partial class Module1
{
	internal static int aqq, aqo, aqm, bgs, bgo, bgk, bhm, bml;
	internal static double bhq, bho, bms, bmq;
	internal static vc_attributes.YesNoMaybe bie, bic, bia, bng, bne, bnc;
	internal static vc_attributes.AccessType bhy, bhw, bhu, bhs, bna, bmy, bmw, bmu;

	// The stream buffers that ostreambuf/istreambuf iterators write to and read from, by address.
	private static readonly Dictionary<uint, Queue<char>> streamBuffers = new Dictionary<uint, Queue<char>>();
	private static int standardStreams;

	internal unsafe static void* @new(uint _Size)
	{
		return (void*)Marshal.AllocHGlobal((int)_Size);
	}

	internal unsafe static void delete(void* _Ptr)
	{
		Marshal.FreeHGlobal((IntPtr)_Ptr);
	}

	internal unsafe static void* NewArray(uint _Size)
	{
		return @new(_Size);
	}

	internal unsafe static void DeleteArray(int _Ptr)
	{
		delete((void*)(nint)_Ptr);
	}

	internal unsafe static void* memmove(void* _Dst, void* _Src, uint _Size)
	{
		Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
		return _Dst;
	}

	// Writes _Count chars of _Width bytes, from _Ptr or else copies of _Ch, at char _Off of a std::string or
	// std::wstring, which then ends there; the buffer grows to the heap when it outgrows the inline one.
	private unsafe static void Put(void* c, uint _Off, void* _Ptr, uint _Count, char _Ch, uint _Width)
	{
		uint inlineCount = 16u / _Width;
		uint capacity = *(uint*)((nint)c + 20L);
		byte* old = (capacity < inlineCount) ? ((byte*)c) : (*(byte**)c);
		byte* data = old;
		uint size = _Off + _Count;
		if (size > capacity)
		{
			capacity = size | (inlineCount - 1);
			data = (byte*)@new((capacity + 1) * _Width);
			memmove(data, old, _Off * _Width);
		}
		if (_Ptr != null)
		{
			memmove(data + _Off * _Width, _Ptr, _Count * _Width);
		}
		else
		{
			for (uint i = _Off; i < size; i++)
			{
				if (_Width == 1) data[i] = (byte)_Ch; else ((char*)data)[i] = _Ch;
			}
		}
		for (uint i = 0; i < _Width; i++)
		{
			data[size * _Width + i] = 0;
		}
		if (data != old)
		{
			if (old != (byte*)c) delete(old);
			*(byte**)c = data;
			*(uint*)((nint)c + 20L) = capacity;
		}
		*(uint*)((nint)c + 16L) = size;
	}

	// The chars of _Right from _Off on, at most _Count of them (_Count is cut to what there is).
	private unsafe static void* Part(void* _Right, uint _Off, ref uint _Count, uint _Width)
	{
		uint size = *(uint*)((nint)_Right + 16L);
		if (_Off > size)
		{
			throw new ArgumentOutOfRangeException(nameof(_Off), "invalid string position");
		}
		_Count = Math.Min(_Count, size - _Off);
		byte* data = (*(uint*)((nint)_Right + 20L) < 16u / _Width) ? ((byte*)_Right) : (*(byte**)_Right);
		return data + _Off * _Width;
	}

	internal unsafe static std.basic_string* Assign(std.basic_string* c, sbyte* _Ptr, uint _Count)
	{
		Put(c, 0u, _Ptr, _Count, '\0', 1u);
		return c;
	}

	internal unsafe static std.basic_string* Assign(std.basic_string* c, uint _Count, sbyte _Ch)
	{
		Put(c, 0u, null, _Count, (char)(byte)_Ch, 1u);
		return c;
	}

	internal unsafe static std.basic_string* Assign(std.basic_string* c, std.basic_string* _Right, uint _Roff, uint _Count)
	{
		Put(c, 0u, Part(_Right, _Roff, ref _Count, 1u), _Count, '\0', 1u);
		return c;
	}

	internal unsafe static std.wstring* Assign(std.wstring* c, char* _Ptr, uint _Count)
	{
		Put(c, 0u, _Ptr, _Count, '\0', 2u);
		return c;
	}

	internal unsafe static std.wstring* Assign(std.wstring* c, uint _Count, char _Ch)
	{
		Put(c, 0u, null, _Count, _Ch, 2u);
		return c;
	}

	internal unsafe static std.wstring* Assign(std.wstring* c, std.wstring* _Right, uint _Roff, uint _Count)
	{
		Put(c, 0u, Part(_Right, _Roff, ref _Count, 2u), _Count, '\0', 2u);
		return c;
	}

	internal unsafe static std.wstring* Append(std.wstring* c, std.wstring* _Right, uint _Roff, uint _Count)
	{
		Put(c, *(uint*)((nint)c + 16L), Part(_Right, _Roff, ref _Count, 2u), _Count, '\0', 2u);
		return c;
	}

	internal unsafe static std.wstring* Append(std.wstring* c, uint _Count, char _Ch)
	{
		Put(c, *(uint*)((nint)c + 16L), null, _Count, _Ch, 2u);
		return c;
	}

	// ios_base::clear: the state at +12, the exception mask at +16.
	internal unsafe static void Clear(std.ios_base* c, int _State, bool _Reraise)
	{
		*(int*)((nint)c + 12L) = _State & 0x17;
		if ((_State & *(int*)((nint)c + 16L)) != 0)
		{
			throw new System.IO.IOException("ios_base::failure");
		}
	}

	// ios_base::_Init: good state, no exceptions, skipws | dec, precision 6, width 0.
	internal unsafe static void Init(std.ios_base* c)
	{
		*(int*)((nint)c + 12L) = 0;
		*(int*)((nint)c + 16L) = 0;
		*(int*)((nint)c + 20L) = 0x201;
		*(long*)((nint)c + 24L) = 6L;
		*(long*)((nint)c + 32L) = 0L;
	}

	// ios_base::_Addstd: numbers a standard stream in its _Stdstr (+4).
	internal unsafe static void AddStd(std.ios_base* c)
	{
		*(int*)((nint)c + 4L) = ++standardStreams;
	}

	// basic_ios<wchar_t>::widen
	internal unsafe static char Widen(std.wios* c, sbyte _Byte)
	{
		return (char)(byte)_Byte;
	}

	// basic_streambuf<wchar_t>::sputc: 65535 (WEOF) when it can't.
	internal static int PutChar(uint _Strbuf, char _Ch)
	{
		if (!streamBuffers.TryGetValue(_Strbuf, out Queue<char> chars))
		{
			streamBuffers[_Strbuf] = chars = new Queue<char>();
		}
		chars.Enqueue(_Ch);
		return _Ch;
	}

	// basic_streambuf<wchar_t>::sbumpc
	internal static int BumpChar(uint _Strbuf)
	{
		return (streamBuffers.TryGetValue(_Strbuf, out Queue<char> chars) && chars.Count > 0) ? chars.Dequeue() : 65535;
	}

	// istreambuf_iterator<wchar_t>::_Peek: the char at +6, or no stream buffer at the end.
	internal unsafe static void Peek(std.istreambuf_iterator* c)
	{
		if (*(uint*)c != 0 && streamBuffers.TryGetValue(*(uint*)c, out Queue<char> chars) && chars.Count > 0)
		{
			*(char*)((nint)c + 6L) = chars.Peek();
		}
		else
		{
			*(int*)c = 0;
		}
		*(sbyte*)((nint)c + 4L) = 1;
	}
}
