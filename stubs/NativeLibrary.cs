// Stand-in for the native VCL instrumentation library, which cannot be had here. It keeps the
// native components' state per Instance handle, in managed memory, for the entries that the
// wrappers of src/ call, and nothing more.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.Native
{
	/// <summary>Native dispatcher of a one-int event; whoever hooks the event allocates it.</summary>
	public struct _CALLBACK_EventHandler_
	{
	}

	/// <summary>Native dispatcher of the custom segment symbol event.</summary>
	public struct _CALLBACK_CustomSegmentSymbol_
	{
	}

	public static unsafe class Module1
	{
		static readonly string[] SegmentNames = { "A", "B", "C", "D", "E", "F", "G" };

		static int mHandle;
		static int mNextString;
		static Dictionary<int, bool> mAngularSelected, mLinearSelected;
		static Dictionary<int, int> mAngularHand, mLinearHand;
		static Dictionary<(int, int, int), int> mPixels;
		static Dictionary<int, bool[]> mSegments;

		/// <summary>How often aai was called.</summary>
		public static int LoadCalls;
		/// <summary>Resets of the min/max hand element per Instance: axr (angular), ayc (linear).</summary>
		public static Dictionary<int, int> AngularResets, LinearResets;
		/// <summary>The native AnsiStrings not destroyed yet, by handle.</summary>
		public static Dictionary<int, IntPtr> LiveStrings;
		/// <summary>How many dispatchers agg, apu, aoj and arv have freed.</summary>
		public static int ReleasedDispatchers;

		/// <summary>Loads the library on the first call; returns its module handle.</summary>
		public static int aai()
		{
			LoadCalls++;
			if (mHandle == 0)
			{
				mAngularSelected = new Dictionary<int, bool>();
				mLinearSelected = new Dictionary<int, bool>();
				mAngularHand = new Dictionary<int, int>();
				mLinearHand = new Dictionary<int, int>();
				mPixels = new Dictionary<(int, int, int), int>();
				mSegments = new Dictionary<int, bool[]>();
				AngularResets = new Dictionary<int, int>();
				LinearResets = new Dictionary<int, int>();
				LiveStrings = new Dictionary<int, IntPtr>();
				// A 32-bit DLL without relocation is mapped at its default image base, its module handle.
				mHandle = 0x10000000;
			}
			return mHandle;
		}

		static TValue Get<TKey, TValue>(Dictionary<TKey, TValue> aStore, TKey aKey)
		{
			TValue value;
			return aStore.TryGetValue(aKey, out value) ? value : default(TValue);
		}

		static void Count(Dictionary<int, int> aStore, int Instance)
		{
			aStore[Instance] = Get(aStore, Instance) + 1;
		}

		public static void axs(int Instance, bool AValue) { mAngularSelected[Instance] = AValue; }
		public static bool axt(int Instance) { return Get(mAngularSelected, Instance); }
		public static void axy(int Instance, bool AValue) { mLinearSelected[Instance] = AValue; }
		public static bool axz(int Instance) { return Get(mLinearSelected, Instance); }

		public static void axv(int Instance, int AValue) { mAngularHand[Instance] = AValue; }
		public static int axu(int Instance) { return Get(mAngularHand, Instance); }
		public static void ayb(int Instance, int AValue) { mLinearHand[Instance] = AValue; }
		public static int aya(int Instance) { return Get(mLinearHand, Instance); }

		public static void axr(int Instance) { Count(AngularResets, Instance); }
		public static void ayc(int Instance) { Count(LinearResets, Instance); }

		/// <summary>Writes the VCL colour of the matrix pixel at (ACol, ARow).</summary>
		public static void aye(int Instance, int ACol, int ARow, int AValue) { mPixels[(Instance, ACol, ARow)] = AValue; }
		public static int ayd(int Instance, int ACol, int ARow) { return Get(mPixels, (Instance, ACol, ARow)); }

		static bool[] Segments(int Instance)
		{
			bool[] segments;
			if (!mSegments.TryGetValue(Instance, out segments))
				mSegments[Instance] = segments = new bool[SegmentNames.Length];
			return segments;
		}

		public static uint aym(int Instance) { return (uint)Segments(Instance).Length; }
		public static bool ayk(int Instance, uint Index) { return Segments(Instance)[Index]; }
		public static void ayl(int Instance, uint Index, bool AValue) { Segments(Instance)[Index] = AValue; }

		/// <summary>A new native AnsiString holding segment Index's name, or 0 past the count.</summary>
		public static int aqs(int Instance, uint Index)
		{
			if (Index >= aym(Instance))
				return 0;
			byte[] bytes = System.Text.Encoding.ASCII.GetBytes(SegmentNames[Index] + "\0");
			IntPtr buffer = Marshal.AllocHGlobal(bytes.Length);
			Marshal.Copy(bytes, 0, buffer, bytes.Length);
			LiveStrings[++mNextString] = buffer;
			return mNextString;
		}

		public static sbyte* VCL_GetCString(int aHandle) { return (sbyte*)LiveStrings[aHandle]; }

		public static void VCL_DestroyAnsiString(int aHandle)
		{
			Marshal.FreeHGlobal(LiveStrings[aHandle]);
			LiveStrings.Remove(aHandle);
		}

		/// <summary>The dispatchers' deleting destructors: bit 0 of the flags frees the dispatcher.</summary>
		static void* Destroy(void* aDispatcher, uint aFlags)
		{
			if ((aFlags & 1U) != 0)
			{
				Marshal.FreeHGlobal((IntPtr)aDispatcher);
				ReleasedDispatchers++;
			}
			return aDispatcher;
		}

		public static void* agg(_CALLBACK_EventHandler_* aDispatcher, uint aFlags) { return Destroy(aDispatcher, aFlags); }
		public static void* apu(_CALLBACK_CustomSegmentSymbol_* aDispatcher, uint aFlags) { return Destroy(aDispatcher, aFlags); }
		public static void* aoj(_CALLBACK_CustomSegmentSymbol_* aDispatcher, uint aFlags) { return Destroy(aDispatcher, aFlags); }
		public static void* arv(_CALLBACK_CustomSegmentSymbol_* aDispatcher, uint aFlags) { return Destroy(aDispatcher, aFlags); }
	}
}
