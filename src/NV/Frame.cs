/*
 * Holds one captured frame's identifier, subindex, timestamp, byte data, size, variable count and
 * ready flag behind plain get/set properties. Clone and the copy constructor both make shallow
 * copies, so a copy shares its Data array with the source.
 */
using System;

namespace NV
{
	public class Frame: ICloneable
	{
		private string cobid = string.Empty;
		private string subindex = string.Empty;
		private string timestamp = string.Empty;
		private byte[] data;
		private int size;
		private bool xready;
		private int variables;

		/// <summary>
		/// MemberwiseClone copies field values only, so a byte written through one frame's Data is
		/// seen by its clone.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		public Frame()
		{
		}
		/// <summary>
		/// Passing null throws NullReferenceException at the first property read.
		/// </summary>
		public Frame(Frame nowa)
		{
			Cobid = nowa.Cobid;
			Subindex = nowa.Subindex;
			Timestamp = nowa.Timestamp;
			Data = nowa.Data;
			Size = nowa.Size;
			xReady = nowa.xReady;
			NoOfVariables = nowa.NoOfVariables;
		}
		public string Cobid
		{
			get
			{
				return cobid;
			}
			set
			{
				cobid = value;
			}
		}
		public string Subindex
		{
			get
			{
				return subindex;
			}
			set
			{
				subindex = value;
			}
		}
		public string Timestamp
		{
			get
			{
				return timestamp;
			}
			set
			{
				timestamp = value;
			}
		}
		public byte[] Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}
		public int Size
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}
		public bool xReady
		{
			get
			{
				return xready;
			}
			set
			{
				xready = value;
			}
		}
		public int NoOfVariables
		{
			get
			{
				return variables;
			}
			set
			{
				variables = value;
			}
		}
	}
}
