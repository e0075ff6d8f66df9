using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
	/// <summary>
	/// An engine vector as the recorder keeps it.
	/// </summary>
	public interface IBebopVector
	{
	}

	/// <summary>
	/// The sub-vectors of a "Pointer" or "IQ_COMBINED" engine vector.
	/// </summary>
	public class XRayBebopVectorList : List<IBebopVector>
	{
	}

	/// <summary>
	/// Recorded copy of a one-dimensional engine vector; T is the type of its data array.
	/// </summary>
	public class XrayManagedVector<T> : IBebopVector
	{
		public XrayManagedVector(T data, int length, int dataStartIndex, string type)
		{
			Data = data;
			Length = length;
			DataStartIndex = dataStartIndex;
			Type = type;
		}

		public T Data { get; private set; }
		public int Length { get; private set; }
		public int DataStartIndex { get; private set; }
		public string Type { get; private set; }
	}

	/// <summary>
	/// Recorded copy of an engine bit vector.
	/// </summary>
	public class XrayManagedBitVector<T> : IBebopVector
	{
		public XrayManagedBitVector(T data, int length, int codeWordLength)
		{
			Data = data;
			Length = length;
			CodeWordLength = codeWordLength;
		}

		public T Data { get; private set; }
		public int Length { get; private set; }
		public int CodeWordLength { get; private set; }
	}

	/// <summary>
	/// Recorded copy of a two-dimensional engine vector.
	/// </summary>
	public class XrayManaged2DVector<T> : IBebopVector
	{
		public XrayManaged2DVector(T data, int length, int cols, int dataStartIndex, int rows, string type)
		{
			Data = data;
			Length = length;
			Cols = cols;
			DataStartIndex = dataStartIndex;
			Rows = rows;
			Type = type;
		}

		public T Data { get; private set; }
		public int Length { get; private set; }
		public int Cols { get; private set; }
		public int DataStartIndex { get; private set; }
		public int Rows { get; private set; }
		public string Type { get; private set; }
	}
}
