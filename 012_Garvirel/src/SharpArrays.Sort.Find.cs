#region using
using System;
#endregion

namespace Garvirel
{
/// <summary>
/// Sorting function. Accekerated by MergeSort algorithm. Additionally produces indices
/// when sorts second array from arguments
/// </summary>
public sealed partial class SharpArrays
	{
	#region Private section

	#region Sort2
	///////////////////////
	///////	DOUBLE ///////
	///////////////////////
	private static void MergeSortInternal( double[] keys , double[] keysBuffer ,
		int[] values , int[] valuesBuffer , int nLower , int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// When the range holds exactly two elements, a single compare-and-swap sorts it
				// without a merge. A range of one element (difference 0) is already sorted and
				// falls through both branches.
				if( keys[nLower] > keys[nUpper] )
				{
					// The key swap and the value swap must stay together, or the index array stops
					// matching its keys.
					double temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeSortInternal(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2);
				// The right half starts one past the midpoint that the left call ends on. The
				// split point must equal the nMiddle passed to the merge below, or the merge would
				// read the wrong runs.
				MergeSortInternal(keys, keysBuffer, values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	private static void MergeSortMerge( double[] keys, double[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			// keysBuffer is written from index 0 for every merge, not from nLower. One buffer the
			// size of the whole array can serve every level of the recursion, because each merge
			// copies its result back before the next merge starts.
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			// Both runs are already sorted by the earlier recursive calls: the left run is
			// nLower..nMiddle-1 and the right run is nMiddle..nUpper. For example, nLower=0 and
			// nUpper=4 give nMiddle=3, so the runs are 0..2 and 3..4.
			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				// Using <= takes the left element on ties, so equal keys keep their input order.
				// The paired values therefore come out stable, and changing this to < would lose
				// that.
				if( keys[nLowerIndex] <= keys[nMiddleIndex] )
				{
					// The key and its paired value are always moved together at the same buffer
					// slot. This keeps values[i] tied to keys[i] after sorting.
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			// Only one of this loop and the next one does any work, because the loop above stops
			// as soon as one run is used up.
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			// The copy back maps buffer slot 0 to nLower. It covers exactly nUpper-nLower+1 slots,
			// the same count the three loops above wrote.
			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// An empty array gives nUpper=-1, and a single element gives nUpper=0. Neither matches a
	/// branch in MergeSortInternal, so such arrays are left untouched and no exception is thrown.
	/// </summary>
	private static void MergeSort(double[] keys  )
		{
			double [] keysBuffer = new double[keys.Length];
			// The whole array is sorted in place over the inclusive range 0..Length-1.
			MergeSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	/// <summary>
	/// This is the key-only form of the double sort, with no paired index array. The range is
	/// inclusive at both ends.
	/// </summary>
	private static void MergeSortInternal(double[] keys, double[] keysBuffer,
		int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// Strict > leaves equal neighbours where they are.
				if( keys[nLower] > keys[nUpper] )
				{
					double temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				// The split point here must stay equal to the nMiddle argument of the merge that
				// follows.
				MergeSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only merge. Runs nLower..nMiddle-1 and nMiddle..nUpper are merged through
	/// keysBuffer, starting at slot 0, and then copied back.
	/// </summary>
	private static void MergeSortMerge( double[] keys, double[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
	{
		int nBufferIndex=0;
		int nBuffer=0;
		int nLowerIndex=nLower;
		int nMiddleIndex=nMiddle;

		while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				// Ties take the left element first, so equal keys stay in their original order.
				if( keys[nLowerIndex] <= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			// The merged run is copied back to nLower..nUpper, in the same order it was written.
			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
	}
	
	
	///////////////////////
	///////	CHAR   ///////
	///////////////////////
	private static void MergeSort( char[] keys, int[] values )
		{
			// The buffers and the recursion index both arrays with the same bounds, so the lengths
			// must match. Without this check, a shorter values array would fail partway through
			// with the keys already partly moved.
			if(keys.Length != values.Length) throw new Exception("The length of keys and values must be the same.");
			// Separate buffers are made for keys and values. Each is as large as its whole array,
			// because one merge may span the full range.
			char [] keysBuffer = new char[keys.Length];
			int [] valuesBuffer = new int[values.Length];
			MergeSortInternal( keys, keysBuffer, values, valuesBuffer,
				0, (keys.Length - 1) );
		}
	private static void MergeSortInternal(char[] keys, char[] keysBuffer,
		int[] values, int[] valuesBuffer, int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// Characters compare by their UTF-16 code unit values, not by any culture rule.
				if( keys[nLower] > keys[nUpper] )
				{
					char temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeSortInternal(keys, keysBuffer, values, valuesBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeSortInternal(keys, keysBuffer,
					values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This merge is the same as the double form, but with char keys. Ties are taken from the left
	/// run.
	/// </summary>
	private static void MergeSortMerge( char[] keys, char[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				// The left element is taken on ties, which keeps the sort stable for the paired
				// values.
				if( keys[nLowerIndex] <= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// This is the key-only char sort. Empty and single-element arrays are left unchanged.
	/// </summary>
	private static void MergeSort(char[] keys  )
		{
			char [] keysBuffer = new char[keys.Length];
			MergeSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	private static void MergeSortInternal(char[] keys, char[] keysBuffer,
		  int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				if( keys[nLower] > keys[nUpper] )
				{
					char temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only char merge over the inclusive runs nLower..nMiddle-1 and
	/// nMiddle..nUpper.
	/// </summary>
	private static void MergeSortMerge( char[] keys, char[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] <= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	
	///////////////////////
	///////	BOOL   ///////
	///////////////////////	
	private static void MergeSort( bool[] keys, int[] values )
		{
			// The keys and values arrays must be the same length, as they do in the char form.
			if(keys.Length != values.Length) throw new Exception("The length of keys and values must be the same.");
			bool [] keysBuffer = new bool[keys.Length];
			int [] valuesBuffer = new int[values.Length];
			MergeSortInternal( keys, keysBuffer, values, valuesBuffer,
				0, (keys.Length - 1) );
		}
	private static void MergeSortInternal(bool[] keys, bool[] keysBuffer,
		int[] values, int[] valuesBuffer, int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// For bool keys the two-element case goes through GT rather than the > operator.
				if( GT(keys[nLower], keys[nUpper]) )
				{
					bool temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeSortInternal(keys, keysBuffer, values, valuesBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeSortInternal(keys, keysBuffer,
					values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// In ascending order false comes before true. On a tie the left element is taken, and when the
	/// keys differ the false one is taken.
	/// </summary>
	private static void MergeSortMerge( bool[] keys, bool[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				// Equal keys take the left element first, which keeps stability for the paired
				// values.
				if( keys[nLowerIndex] == keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else if ( keys[nLowerIndex] != keys[nMiddleIndex] && !keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// This is the key-only bool sort. An empty array or a one-element array falls through every
	/// branch.
	/// </summary>
	private static void MergeSort(bool[] keys  )
		{
			bool [] keysBuffer = new bool[keys.Length];
			MergeSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	private static void MergeSortInternal(bool[] keys, bool[] keysBuffer,
 int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				if( GT(keys[nLower], keys[nUpper]) )
				{
					bool temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only bool merge. False goes before true, and ties are taken from the left
	/// run.
	/// </summary>
	private static void MergeSortMerge( bool[] keys, bool[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] == keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else if ( keys[nLowerIndex] != keys[nMiddleIndex] && !keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	
	
	#endregion
	
	#region MergeDownSort
	///////////////////////
	///////	INT	   ///////
	///////////////////////
	private static void MergeDownSort( int[] keys, int[] values )
		{
			// The descending paired sort needs keys and values of the same length, for the same
			// reason as the ascending sort.
			if(keys.Length != values.Length) throw new Exception("The length of keys and values must be the same.");
			int [] keysBuffer = new int[keys.Length];
			int [] valuesBuffer = new int[values.Length];
			MergeDownSortInternal( keys, keysBuffer, values, valuesBuffer,
				0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(int[] keys, int[] keysBuffer,
		int[] values, int[] valuesBuffer, int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// The comparison is the reverse of the ascending form: the swap happens when the
				// lower slot holds the smaller key. This puts the larger key first.
				if( keys[nLower] < keys[nUpper] )
				{
					int temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer, values, valuesBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys, keysBuffer,
					values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This merge produces descending order: runs nLower..nMiddle-1 and nMiddle..nUpper come out
	/// largest first.
	/// </summary>
	private static void MergeDownSortMerge( int[] keys, int[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				// Using >= takes the left element on ties, so equal keys keep their input order
				// even in descending output. For example, keys {5,5} with values {0,1} keep values
				// {0,1}.
				if( keys[nLowerIndex] >= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			// The merged run is copied back from buffer slot 0 onto nLower..nUpper.
			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// This is the key-only descending int sort. Empty and single-element arrays are left
	/// unchanged.
	/// </summary>
	private static void MergeDownSort( int[] keys  )
		{
			int [] keysBuffer = new int[keys.Length];
			MergeDownSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(int[] keys, int[] keysBuffer,
		  int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				if( keys[nLower] < keys[nUpper] )
				{
					int temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only descending merge. Ties are taken from the left run first.
	/// </summary>
	private static void MergeDownSortMerge( int[] keys, int[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] >= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	
	///////////////////////
	///////	DOUBLE ///////
	///////////////////////
	private static void MergeDownSort( double[] keys, int[] values )
		{
			// The descending double sort also requires that the keys and values arrays have the
			// same length.
			if(keys.Length != values.Length) throw new Exception("The length of keys and values must be the same.");
			double [] keysBuffer = new double[keys.Length];
			int [] valuesBuffer = new int[values.Length];
			MergeDownSortInternal( keys, keysBuffer, values, valuesBuffer,
				0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(double[] keys, double[] keysBuffer,
		int[] values, int[] valuesBuffer, int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// The larger key goes to the lower slot. The paired value moves with it.
				if( keys[nLower] < keys[nUpper] )
				{
					double temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer, values, valuesBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys, keysBuffer,
					values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// The descending double merge takes the larger element, or the left one on ties.
	/// </summary>
	private static void MergeDownSortMerge( double[] keys, double[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] >= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// This is the key-only descending double sort.
	/// </summary>
	private static void MergeDownSort( double[] keys  )
		{
			double [] keysBuffer = new double[keys.Length];
			MergeDownSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(double[] keys, double[] keysBuffer,
		  int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				if( keys[nLower] < keys[nUpper] )
				{
					double temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only descending double merge. It uses the same tie rule as the paired form.
	/// </summary>
	private static void MergeDownSortMerge( double[] keys, double[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] >= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	
	///////////////////////
	///////	CHAR   ///////
	///////////////////////
	private static void MergeDownSort( char[] keys, int[] values )
		{
			// The descending char sort also requires that the keys and values arrays have the same
			// length.
			if(keys.Length != values.Length) throw new Exception("The length of keys and values must be the same.");
			char [] keysBuffer = new char[keys.Length];
			int [] valuesBuffer = new int[values.Length];
			MergeDownSortInternal( keys, keysBuffer, values, valuesBuffer,
				0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(char[] keys, char[] keysBuffer,
		int[] values, int[] valuesBuffer, int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// Characters are ordered by their UTF-16 code unit values, with the largest placed
				// first.
				if( keys[nLower] < keys[nUpper] )
				{
					char temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer, values, valuesBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys, keysBuffer,
					values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// The descending char merge takes the left element on ties, so equal keys stay in their
	/// original order.
	/// </summary>
	private static void MergeDownSortMerge( char[] keys, char[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] >= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// This is the key-only descending char sort.
	/// </summary>
	private static void MergeDownSort( char[] keys  )
		{
			char [] keysBuffer = new char[keys.Length];
			MergeDownSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(char[] keys, char[] keysBuffer,
		  int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				if( keys[nLower] < keys[nUpper] )
				{
					char temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only descending char merge.
	/// </summary>
	private static void MergeDownSortMerge( char[] keys, char[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] >= keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	
	///////////////////////
	///////	BOOL   ///////
	///////////////////////
	private static void MergeDownSort( bool[] keys, int[] values )
		{
			// The descending bool sort also requires that the keys and values arrays have the same
			// length.
			if(keys.Length != values.Length) throw new Exception("The length of keys and values must be the same.");
			bool [] keysBuffer = new bool[keys.Length];
			int [] valuesBuffer = new int[values.Length];
			MergeDownSortInternal( keys, keysBuffer, values, valuesBuffer,
				0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(bool[] keys, bool[] keysBuffer,
		int[] values, int[] valuesBuffer, int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				// For bool keys the two-element descending case goes through LT rather than the <
				// operator.
				if( LT(keys[nLower], keys[nUpper]) )
				{
					bool temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
					int tempValues = values[nLower];
					values[nLower] = values[nUpper];
					values[nUpper] = tempValues;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer, values, valuesBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys, keysBuffer,
					values, valuesBuffer, (nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, values, valuesBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// In descending order true comes before false. On a tie the left element is taken, and when
	/// the keys differ the true one is taken.
	/// </summary>
	private static void MergeDownSortMerge( bool[] keys, bool[] keysBuffer,
		int[] values, int[] valuesBuffer,int nLower, int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] == keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				else if ( keys[nLowerIndex] != keys[nMiddleIndex] && keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					valuesBuffer[nBuffer]=values[nMiddleIndex];
					nMiddleIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					valuesBuffer[nBuffer]=values[nLowerIndex];
					nLowerIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				valuesBuffer[nBuffer]=values[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				valuesBuffer[nBuffer]=values[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				values[nLowerIndex]=valuesBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	/// <summary>
	/// This is the key-only descending bool sort.
	/// </summary>
	private static void MergeDownSort( bool[] keys  )
		{
			bool [] keysBuffer = new bool[keys.Length];
			MergeDownSortInternal( keys, keysBuffer,   0, (keys.Length - 1) );
		}
	private static void MergeDownSortInternal(bool[] keys, bool[] keysBuffer,
		int nLower, int nUpper )
		{
			// If you're going to study this function, study as to how this function makes recursive
			// calls at mid-sized problems - when (nUpper - nLower) is more that 1. Make sure you are very
			// clear about all the boundary conditions: LHS of the array, and RHS of the array. It is for a
			// reason that the recursive calls are made up until (nUpper - nLower) less than 1, and that
			// these calls are made at (nUpper - nLower) = 1.
			// Usually, if the problem is very small, then (nUpper - nLower) is not more that 10..
			if(nUpper - nLower == 1)
			{
				if( LT(keys[nLower], keys[nUpper]) )
				{
					bool temp = keys[nLower];
					keys[nLower] = keys[nUpper];
					keys[nUpper] = temp;
				}
			}
			else if (nUpper - nLower > 1)
			{
				// If the input to the recursive function call is unmanagable, split the input array
				// in two again and call the recursive function on each of the two halves..
				MergeDownSortInternal(keys, keysBuffer,
					nLower, (nLower + nUpper) / 2);
				MergeDownSortInternal(keys,keysBuffer,(nLower + nUpper) / 2 + 1, nUpper);
				// Merge back the two halves
				MergeDownSortMerge(keys, keysBuffer, nLower, (nLower + nUpper) / 2 + 1, nUpper);
			}
		}
	/// <summary>
	/// This is the key-only descending bool merge. True goes before false, and ties are taken from
	/// the left run.
	/// </summary>
	private static void MergeDownSortMerge( bool[] keys, bool[] keysBuffer,int nLower,
		int nMiddle, int nUpper )
		{
			int nBufferIndex=0;
			int nBuffer=0;
			int nLowerIndex=nLower;
			int nMiddleIndex=nMiddle;

			while(nLowerIndex < nMiddle && nMiddleIndex <= nUpper)
			{
				if( keys[nLowerIndex] == keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				else if ( keys[nLowerIndex] != keys[nMiddleIndex] && keys[nMiddleIndex] )
				{
					keysBuffer[nBuffer]=keys[nMiddleIndex];
					nMiddleIndex++;
				}
				else
				{
					keysBuffer[nBuffer]=keys[nLowerIndex];
					nLowerIndex++;
				}
				nBuffer++;
			}
			while ( nLowerIndex < nMiddle )
			{
				keysBuffer[nBuffer]=keys[nLowerIndex];
				nLowerIndex++;
				nBuffer++;
			}
			while ( nMiddleIndex <= nUpper )
			{
				keysBuffer[nBuffer]=keys[nMiddleIndex];
				nMiddleIndex++;
				nBuffer++;
			}

			nLowerIndex=nLower;
			nBufferIndex=0;
			while(nLowerIndex <= nUpper)
			{
				keys[nLowerIndex]=keysBuffer[nBufferIndex];
				nLowerIndex++;
				nBufferIndex++;
			}
		}
	#endregion
	
	#endregion
	
	#region Find
		/// <summary>
        /// Finds subsequence m in sequence d
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <returns></returns>
		public static bool[] Find(char[] m, char[] d)
        {
            // The result has one flag per position of d. A flag is true where a full copy of m
            // starts at that position. For example, m={1,2} in d={1,2,1,2} gives
            // {true,false,true,false}.
            bool[] res = new bool[d.Length];
            // When m is longer than d it can never fit, so every flag stays false. A new bool
            // array is all false by default.
            if( m.Length > d.Length)
                return res;
            else if( 0 == m.Length ) {
				// An empty m matches at every position, so every flag is set to true.
				for(int i=0;i<res.Length;i++)
                    res[ i ] = true;
                return res;
            }

            // Only starts up to d.Length-m.Length are tried, so that i+j stays inside d. The last
            // m.Length-1 flags stay false.
            for(int i=0; i < res.Length-m.Length+1;i++)    {
                bool eq = true;
                int j = 0;
                // The inner loop stops at the first mismatch, once eq becomes false.
                while( eq && j < m.Length)    {
                    eq = eq && m[ j ] == d[ i+j ];
                    j++;
                }
                // Matches may overlap. For example, m={1,1} in d={1,1,1} marks positions 0 and 1.
                res[i] = eq;
            }
            return res;
        }
        
        /// <summary>
        /// Finds subsequence m in sequence d
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <returns></returns>
		public static bool[] Find(int[] m, int[] d)
        {
            // This is the int form of Find. It has the same result layout and edge cases as the
            // char form.
            bool[] res = new bool[d.Length];
            if( m.Length > d.Length)
                return res;
            else if( 0 == m.Length ) {
				for(int i=0;i<res.Length;i++)
                    res[ i ] = true;
                return res;
            }

            for(int i=0; i < res.Length-m.Length+1;i++)    {
                bool eq = true;
                int j = 0;
                while( eq && j < m.Length)    {
                    eq = eq && m[ j ] == d[ i+j ];
                    j++;
                }
                res[i] = eq;
            }
            return res;
        }
        
        /// <summary>
        /// Finds subsequence m in sequence d
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <returns></returns>
		public static bool[] Find(int[] m, double[] d)
        {
            // Each int element of m is converted to double before the exact == comparison with d.
            bool[] res = new bool[d.Length];
            if( m.Length > d.Length)
                return res;
            else if( 0 == m.Length ) {
				for(int i=0;i<res.Length;i++)
                    res[ i ] = true;
                return res;
            }

            for(int i=0; i < res.Length-m.Length+1;i++)    {
                bool eq = true;
                int j = 0;
                while( eq && j < m.Length)    {
                    // The comparison is exact equality on doubles, so a value of d that differs
                    // from m[j] by any amount does not match.
                    eq = eq && m[ j ] == d[ i+j ];
                    j++;
                }
                res[i] = eq;
            }
            return res;
        }
        
        /// <summary>
        /// Finds subsequence m in sequence d
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <returns></returns>
		public static bool[] Find(double[] m, int[] d)
        {
            // Each int element of d is converted to double before the exact comparison with m.
            bool[] res = new bool[d.Length];
            if( m.Length > d.Length)
                return res;
            else if( 0 == m.Length ) {
				for(int i=0;i<res.Length;i++)
                    res[ i ] = true;
                return res;
            }

            for(int i=0; i < res.Length-m.Length+1;i++)    {
                bool eq = true;
                int j = 0;
                while( eq && j < m.Length)    {
                    eq = eq && m[ j ] == d[ i+j ];
                    j++;
                }
                res[i] = eq;
            }
            return res;
        }
        
        /// <summary>
        /// Finds subsequence m in sequence d
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <returns></returns>
		public static bool[] Find(double[] m, double[] d)
        {
            // This form compares doubles with exact equality. There is no tolerance.
            bool[] res = new bool[d.Length];
            if( m.Length > d.Length)
                return res;
            else if( 0 == m.Length ) {
				for(int i=0;i<res.Length;i++)
                    res[ i ] = true;
                return res;
            }

            for(int i=0; i < res.Length-m.Length+1;i++)    {
                bool eq = true;
                int j = 0;
                while( eq && j < m.Length)    {
                    eq = eq && m[ j ] == d[ i+j ];
                    j++;
                }
                res[i] = eq;
            }
            return res;
        }
        
        /// <summary>
        /// Finds subsequence m in sequence d
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <returns></returns>
		public static bool[] Find(bool[] m, bool[] d)
        {
            // This is the bool form of Find. It has the same edge cases: m longer than d gives all
            // false, and an empty m gives all true.
            bool[] res = new bool[d.Length];
            if( m.Length > d.Length)
                return res;
            else if( 0 == m.Length ) {
				for(int i=0;i<res.Length;i++)
                    res[ i ] = true;
                return res;
            }

            for(int i=0; i < res.Length-m.Length+1;i++)    {
                bool eq = true;
                int j = 0;
                while( eq && j < m.Length)    {
                    eq = eq && m[ j ] == d[ i+j ];
                    j++;
                }
                res[i] = eq;
            }
            return res;
        }
    #endregion

    #region Expand_2
        /// <summary>
		/// Overlay first mask vector with the same size data vector. In cases where mask vector element is
		/// 0, outputs vector element would be 0. In cases where mask vector element is 1, outputs vector
		/// elements equal to the same element of data vector.
        /// </summary>
        /// <param name="mask"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int[] ExpandFirst(int[] mask, int data)
        { return Expand(mask,data); }
        
        /// <summary>
		/// Overlay mask vector with the same size data vector. In cases where mask vector element is
		/// 0, outputs vector element would be 0. In cases where mask vector element is 1, outputs vector
		/// elements equal to the same element of data vector.
        /// </summary>
        /// <param name="mask"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int[] Expand(int[] mask, int data)
        {
            // The whole mask is checked first, so that an invalid value throws before any result
            // is built.
            for (int i = 0; i < mask.Length; ++i)
                if (mask[i] != 0 && mask[i] != 1)
                    throw new Exception("All elements of mask should be 0 or 1.");
            // The output has the length of mask. Each 1 in the mask becomes data and each 0
            // becomes 0. For example, mask {1,0,1} with data 7 gives {7,0,7}.
            int[] result = new int[mask.Length];
            for (int i = 0; i < result.Length; ++i)
                if (1 == mask[i])
                    result[i] = data;
                else
                    result[i] = 0;
            // A new array is always returned, and mask is not modified. An empty mask gives an
            // empty result.
            return result;
        }
        
        /// <summary>
		/// Overlay mask vector with the same size data vector. In cases where mask vector element is
		/// 0, outputs vector element would be 0. In cases where mask vector element is 1, outputs vector
		/// elements equal to the same element of data vector.  Use it when need to expand size of the key vector.
        /// </summary>
        /// <param name="mask"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int[] ExpandFirst(int[] mask, int[] data)
        { return Expand(mask,data); }
	#endregion
    }
}
