/*
 * Plain data holders: an EventArgs carrying one text message, a variable-type description with an
 * identifier, name, byte size and three flags, and a Variable record with names, types, struct
 * grouping, value, timestamp, position, offset and frame numbers. No member validates or derives
 * anything; every property only reads or writes its backing field. NV_VarViewer_TreeView reads the
 * Variable name and type strings to build its tree.
 */
using System;

namespace NV
{
	/// <summary>
	/// The message is fixed at construction; GetInfo returns exactly the string passed in, null
	/// included.
	/// </summary>
	public class VariableSniffer_EventArgs: EventArgs
	{
		private string EventInfo;
		public VariableSniffer_EventArgs(string Text)
		{
			EventInfo = Text;
		}
		public string GetInfo()
		{
			return EventInfo;
		}
	}
	public class VariableType
	{
		private string typeID = string.Empty;
		private string type = string.Empty;
		private int size;
		private bool xenum;
		private bool xpointer;
		private bool xsimple;

		/// <summary>
		/// The three flags start false and must be set through their properties after construction.
		/// </summary>
		public VariableType(string typeID, string type, int size)
		{
			this.typeID = typeID;
			this.type = type;
			this.size = size;
		}
		public string TypeID
		{
			get
			{
				return typeID;
			}
			set
			{
				typeID = value;
			}
		}
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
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
		public bool xEnum
		{
			get
			{
				return xenum;
			}
			set
			{
				xenum = value;
			}
		}
		public bool xPointer
		{
			get
			{
				return xpointer;
			}
			set
			{
				xpointer = value;
			}
		}
		public bool xSimple
		{
			get
			{
				return xsimple;
			}
			set
			{
				xsimple = value;
			}
		}
	}
	public class Variable
	{
		private string name = string.Empty;
		/// <summary>
		/// NameStruct and TypeStruct default to "", which the tree view reads as no struct. Such a
		/// variable is grouped by Type instead, or is listed directly under its struct node when
		/// only NameStruct is "".
		/// </summary>
		private string nameStruct = string.Empty;
		private string type = string.Empty;
		private string typeStruct = string.Empty;
		private int size;
		private string comment = string.Empty;
		private string value_ = string.Empty;
		private long position;
		private string timestamp = string.Empty;
		private long offset;
		private bool xtimeout;
		private string topLevelType = string.Empty;
		private bool xuserdef;
		private int frameNo;
		private int framePos;
		private int frameSize;
		/// <summary>
		/// No setter checks its value. The tree view compares Name, NameStruct, Type and TypeStruct
		/// as exact strings, so names that differ only in case or spacing become separate nodes.
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		public string NameStruct
		{
			get
			{
				return nameStruct;
			}
			set
			{
				nameStruct = value;
			}
		}
		public string Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
		public string TypeStruct
		{
			get
			{
				return typeStruct;
			}
			set
			{
				typeStruct = value;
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
		public string Comment
		{
			get
			{
				return comment;
			}
			set
			{
				comment = value;
			}
		}
		public string Value
		{
			get
			{
				return value_;
			}
			set
			{
				value_ = value;
			}
		}
		public long Position
		{
			get
			{
				return position;
			}
			set
			{
				position = value;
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
		public long Offset
		{
			get
			{
				return offset;
			}
			set
			{
				offset = value;
			}
		}
		public bool xTimeout
		{
			get
			{
				return xtimeout;
			}
			set
			{
				xtimeout = value;
			}
		}
		public string TopLevelType
		{
			get
			{
				return topLevelType;
			}
			set
			{
				topLevelType = value;
			}
		}
		public bool xUserdef
		{
			get
			{
				return xuserdef;
			}
			set
			{
				xuserdef = value;
			}
		}
		public int FrameNo
		{
			get
			{
				return frameNo;
			}
			set
			{
				frameNo = value;
			}
		}
		public int FramePos
		{
			get
			{
				return framePos;
			}
			set
			{
				framePos = value;
			}
		}
		public int FrameSize
		{
			get
			{
				return frameSize;
			}
			set
			{
				frameSize = value;
			}
		}
	}
}
