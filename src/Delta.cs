/*
 * Carries one user's ship state as a protobuf-net message: scalar values for energy, hull, shield
 * and flare, plus repeated per-system entries built from three nested contracts. SystemDelta pairs
 * a system id with a hit-point value and backs both roomsHp and dronesHp. SystemFlag pairs an id
 * with a flag for stunned, and CancelledDamage records a count and dps per system. Message holds
 * lists of Delta in deltaState and battleState. Scalars left at their defaults are omitted from
 * the wire, so a receiver sees the initializer values for anything not sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Delta")]
	public class Delta : IExtensible
	{
		/// <summary>
		/// All three members are required, so each entry always writes systemId, count and dps,
		/// including zeros.
		/// </summary>
		[Serializable]
		[ProtoContractAttribute(Name=@"CancelledDamage")]
		public class CancelledDamage : IExtensible
		{		
			private int _systemId;
			private int _count;
			private int _dps;
			
			private ProtoBuf.IExtension extensionObject;
			
			public CancelledDamage()
			{
			}
			
			/// <summary>
			/// ZigZag is used here and on the sibling contracts. Switching a member to
			/// TwosComplement keeps the varint wire type but changes how peers decode the number,
			/// so -1 would be misread.
			/// </summary>
			[ProtoMemberAttribute(1, IsRequired = true, Name=@"systemId", DataFormat = DataFormat.ZigZag)]
			public int systemId
			{
				get { return _systemId; }
				set { _systemId = value; }
			}
			[ProtoMemberAttribute(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.ZigZag)]
			public int count
			{
				get { return _count; }
				set { _count = value; }
			}
			[ProtoMemberAttribute(3, IsRequired = true, Name=@"dps", DataFormat = DataFormat.ZigZag)]
			public int dps
			{
				get { return _dps; }
				set { _dps = value; }
			}
			#region Implementation of IExtensible
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			#endregion
		}
			
		/// <summary>
		/// Used for both roomsHp and dronesHp. The list an entry sits in, not the entry itself,
		/// says whether systemId names a room or a drone.
		/// </summary>
		[Serializable]
		[ProtoContractAttribute(Name=@"SystemDelta")]
		public class SystemDelta : IExtensible
		{		
			private int _systemId;
			private int _hp;
			
			private ProtoBuf.IExtension extensionObject;
			
			public SystemDelta()
			{
			}
			
			[ProtoMemberAttribute(1, IsRequired = true, Name=@"systemId", DataFormat = DataFormat.ZigZag)]
			public int systemId
			{
				get { return _systemId; }
				set { _systemId = value; }
			}
			[ProtoMemberAttribute(2, IsRequired = true, Name=@"hp", DataFormat = DataFormat.ZigZag)]
			public int hp
			{
				get { return _hp; }
				set { _hp = value; }
			}
			#region Implementation of IExtensible
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			#endregion
		}
			
		[Serializable]
		[ProtoContractAttribute(Name=@"SystemFlag")]
		public class SystemFlag : IExtensible
		{		
			private int _systemId;
			/// <summary>
			/// A bool with DataFormat.Default travels as a varint 0 or 1. Being required, false is
			/// written too.
			/// </summary>
			private bool _active;
			
			private ProtoBuf.IExtension extensionObject;
			
			public SystemFlag()
			{
			}
			
			[ProtoMemberAttribute(1, IsRequired = true, Name=@"systemId", DataFormat = DataFormat.ZigZag)]
			public int systemId
			{
				get { return _systemId; }
				set { _systemId = value; }
			}
			[ProtoMemberAttribute(2, IsRequired = true, Name=@"active", DataFormat = DataFormat.Default)]
			public bool active
			{
				get { return _active; }
				set { _active = value; }
			}
			#region Implementation of IExtensible
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			#endregion
		}
			

		/// <summary>
		/// Required tag 1 identifies whose state this is and is always written, even as 0.
		/// </summary>
		private long _userId;
		
		private ProtoBuf.IExtension extensionObject;
		private int _energy = 0;
		private int _shipHp = 0;
		/// <summary>
		/// These lists are readonly and created up front, and their properties have no setter.
		/// Deserialization appends into these same instances, and callers add entries rather than
		/// assign new lists.
		/// </summary>
		private readonly List<Delta.SystemDelta> _roomsHp = new List<Delta.SystemDelta>();
		private readonly List<Delta.SystemDelta> _dronesHp = new List<Delta.SystemDelta>();
		private readonly List<Delta.SystemFlag> _stunned = new List<Delta.SystemFlag>();		
		private int _shield = 0;
		private int _flare = 0;
		private int _maxShield = 0;
		private int _maxFlare = 0;
		private readonly List<Delta.CancelledDamage> _cancelled = new List<Delta.CancelledDamage>();		
		private string _nextSpecial = "";
		/// <summary>
		/// The default is -1 rather than 0, matching the DefaultValue on cloak. A cloak of -1 is
		/// omitted when written and restored from this initializer on read, while 0 is sent
		/// explicitly.
		/// </summary>
		private int _cloak = -1;
		
		public Delta()
		{
		}
		
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"userId", DataFormat = DataFormat.TwosComplement)]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(2, IsRequired = false, Name=@"energy", DataFormat = DataFormat.ZigZag)]
		public int energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(3, IsRequired = false, Name=@"shipHp", DataFormat = DataFormat.ZigZag)]
		public int shipHp
		{
			get { return _shipHp; }
			set { _shipHp = value; }
		}
		/// <summary>
		/// Repeated members take no IsRequired. Each element goes out as its own tag-4 field, and
		/// an empty list adds no bytes.
		/// </summary>
		[ProtoMemberAttribute(4, Name=@"roomsHp", DataFormat = DataFormat.Default)]
		public List<Delta.SystemDelta> roomsHp
		{
			get { return _roomsHp; }
		}
		[ProtoMemberAttribute(5, Name=@"dronesHp", DataFormat = DataFormat.Default)]
		public List<Delta.SystemDelta> dronesHp
		{
			get { return _dronesHp; }
		}
		[ProtoMemberAttribute(6, Name=@"stunned", DataFormat = DataFormat.Default)]
		public List<Delta.SystemFlag> stunned
		{
			get { return _stunned; }
		}
			
		/// <summary>
		/// shield, flare and their maxima default to 0, so a zero is never sent and a missing field
		/// reads as 0. Nothing in this class relates shield to maxShield or flare to maxFlare.
		/// </summary>
		[DefaultValueAttribute(0), ProtoMemberAttribute(7, IsRequired = false, Name=@"shield", DataFormat = DataFormat.ZigZag)]
		public int shield
		{
			get { return _shield; }
			set { _shield = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(8, IsRequired = false, Name=@"flare", DataFormat = DataFormat.ZigZag)]
		public int flare
		{
			get { return _flare; }
			set { _flare = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(9, IsRequired = false, Name=@"maxShield", DataFormat = DataFormat.ZigZag)]
		public int maxShield
		{
			get { return _maxShield; }
			set { _maxShield = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(10, IsRequired = false, Name=@"maxFlare", DataFormat = DataFormat.ZigZag)]
		public int maxFlare
		{
			get { return _maxFlare; }
			set { _maxFlare = value; }
		}
		[ProtoMemberAttribute(11, Name=@"cancelled", DataFormat = DataFormat.Default)]
		public List<Delta.CancelledDamage> cancelled
		{
			get { return _cancelled; }
		}
			
		/// <summary>
		/// An empty nextSpecial equals the default and is not written.
		/// </summary>
		[DefaultValueAttribute(""), ProtoMemberAttribute(12, IsRequired = false, Name=@"nextSpecial", DataFormat = DataFormat.Default)]
		public string nextSpecial
		{
			get { return _nextSpecial; }
			set { _nextSpecial = value; }
		}
		[DefaultValueAttribute(-1), ProtoMemberAttribute(13, IsRequired = false, Name=@"cloak", DataFormat = DataFormat.ZigZag)]
		public int cloak
		{
			get { return _cloak; }
			set { _cloak = value; }
		}
		#region Implementation of IExtensible
		/// <summary>
		/// Unknown tags read from a newer peer are kept in extensionObject and written back out, so
		/// relaying a Delta does not drop them.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
