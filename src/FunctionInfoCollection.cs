/*
 * Wraps an ArrayList as a collection of FunctionInfo records with a typed indexer, Add and Remove.
 * The int indexer and Add are what XmlSerializer needs to read and write an ICollection type.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace ProgramCalculator
{
	//封装函数的相关信息的类
	public class FunctionInfoCollection : ICollection
	{
		ArrayList alCollection = new ArrayList();

		public FunctionInfoCollection()
		{
		}

		public FunctionInfo this[int index]
		{ 
			get{return (FunctionInfo)alCollection[index]; }
			set
			{
				alCollection[index] =value;
			}
		}
		public int Add(FunctionInfo fInfo)
		{
			return alCollection.Add(fInfo);
		}
		/// <summary>
		/// Removes the first entry equal to fInfo, and does nothing if there is none.
		/// </summary>
		public void Remove(FunctionInfo fInfo)
		{
			alCollection.Remove(fInfo);
		}

		#region ICollection 成员

		public void CopyTo(Array array, int index)
		{
			alCollection.CopyTo(array, index);
		}

		public int Count
		{
			get { return alCollection.Count; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		#endregion

		#region IEnumerable 成员

		public IEnumerator GetEnumerator()
		{
			return alCollection.GetEnumerator();
		}

		#endregion
	}
}
