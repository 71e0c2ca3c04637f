/*
 * Describes a delayed effect and is sent as the delayed payload of a Message. It has a required
 * origin kind, optional subject and target ids, and a required target user id. The two optional
 * ids are omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Delayed")]
	public class Delayed : IExtensible
	{		
		/// <summary>
		/// Until assigned, this holds SPECIAL, the enum's zero value. Because origin is required,
		/// that SPECIAL is still written explicitly.
		/// </summary>
		private Delayed.DelayedOrigin _origin;
		/// <summary>
		/// The ProtoEnum Value numbers travel on the wire, not the member names. Reordering members
		/// is harmless, but changing a Value breaks readers built against the old numbers.
		/// </summary>
		[ProtoContractAttribute(Name=@"DelayedOrigin")]
		public enum DelayedOrigin
		{			
			[ProtoEnumAttribute(Name=@"SPECIAL", Value=0)]
			SPECIAL = 0,			
			[ProtoEnumAttribute(Name=@"BURNING", Value=1)]
			BURNING = 1,			
			[ProtoEnumAttribute(Name=@"CHARGE", Value=2)]
			CHARGE = 2,			
			[ProtoEnumAttribute(Name=@"MULTISHOT", Value=3)]
			MULTISHOT = 3,			
			[ProtoEnumAttribute(Name=@"DRONE", Value=4)]
			DRONE = 4,			
			[ProtoEnumAttribute(Name=@"STUN", Value=5)]
			STUN = 5,
		}

		
		private int _subjectId = 0;
		private int _targetId = 0;
		private long _targetUserId;
		
		private ProtoBuf.IExtension extensionObject;
		
		public Delayed()
		{
		}
		
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"origin", DataFormat = DataFormat.TwosComplement)]
		public Delayed.DelayedOrigin origin
		{
			get { return _origin; }
			set { _origin = value; }
		}
		/// <summary>
		/// ZigZag encodes small negatives compactly: -1 maps to 1 and fits in one byte, where
		/// TwosComplement would need ten. A value of zero equals the default and is not written.
		/// </summary>
		[DefaultValueAttribute(0), ProtoMemberAttribute(2, IsRequired = false, Name=@"subjectId", DataFormat = DataFormat.ZigZag)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(3, IsRequired = false, Name=@"targetId", DataFormat = DataFormat.ZigZag)]
		public int targetId
		{
			get { return _targetId; }
			set { _targetId = value; }
		}
		/// <summary>
		/// Required, so a targetUserId of 0 is still sent. It uses plain varint encoding because it
		/// is not expected to be negative.
		/// </summary>
		[ProtoMemberAttribute(4, IsRequired = true, Name=@"targetUserId", DataFormat = DataFormat.TwosComplement)]
		public long targetUserId
		{
			get { return _targetUserId; }
			set { _targetUserId = value; }
		}
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
