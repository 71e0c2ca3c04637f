/*
 * Defines the top-level envelope exchanged as a protobuf-net message. It has a required
 * MessageType plus an optional sender id, echo text and counter, and one optional sub-message
 * field per payload kind. Two Delta lists carry per-user state. Each payload property is null
 * until assigned, so only the ones set are written. The wire layout is fixed by tag numbers, not
 * declaration order: deltaState is 3, payloads use 4, 5 and 7 to 13, and echo, messageCount and
 * battleState take 14 to 16.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Message")]
	public class Message : IExtensible
	{		
		private long _userId = 0L;
		/// <summary>
		/// type and the payload properties are set independently. Nothing in this class enforces
		/// that they agree, and a payload left null is simply not written.
		/// </summary>
		private Message.MessageType _type;
		/// <summary>
		/// Values 0 to 14 are the wire values. AUTH is 0, so a Message whose type is never assigned
		/// still sends AUTH, because type is required.
		/// </summary>
		[ProtoContractAttribute(Name=@"MessageType")]
		public enum MessageType
		{			
			[ProtoEnumAttribute(Name=@"AUTH", Value=0)]
			AUTH = 0,			
			[ProtoEnumAttribute(Name=@"VERSUS", Value=1)]
			VERSUS = 1,			
			[ProtoEnumAttribute(Name=@"READY", Value=2)]
			READY = 2,			
			[ProtoEnumAttribute(Name=@"START_BATTLE", Value=3)]
			START_BATTLE = 3,			
			[ProtoEnumAttribute(Name=@"END_BATTLE", Value=4)]
			END_BATTLE = 4,			
			[ProtoEnumAttribute(Name=@"LOAD_PLAYER", Value=5)]
			LOAD_PLAYER = 5,			
			[ProtoEnumAttribute(Name=@"SYNC", Value=6)]
			SYNC = 6,			
			[ProtoEnumAttribute(Name=@"ACTION", Value=7)]
			ACTION = 7,			
			[ProtoEnumAttribute(Name=@"TARGETED_ACTION", Value=8)]
			TARGETED_ACTION = 8,			
			[ProtoEnumAttribute(Name=@"ERROR", Value=9)]
			ERROR = 9,			
			[ProtoEnumAttribute(Name=@"DELAYED", Value=10)]
			DELAYED = 10,			
			[ProtoEnumAttribute(Name=@"SEARCH", Value=11)]
			SEARCH = 11,			
			[ProtoEnumAttribute(Name=@"ECHO", Value=12)]
			ECHO = 12,			
			[ProtoEnumAttribute(Name=@"HAZARD", Value=13)]
			HAZARD = 13,			
			[ProtoEnumAttribute(Name=@"PING", Value=14)]
			PING = 14,
		}

		/// <summary>
		/// These lists are readonly behind getter-only properties. Deserialization appends into
		/// them, and an empty list writes nothing.
		/// </summary>
		private readonly List<Delta> _deltaState = new List<Delta>();
		
		private ProtoBuf.IExtension extensionObject;
		private string _echo = "";
		/// <summary>
		/// messageCount uses TwosComplement and defaults to 0, so a count of 0 is not written.
		/// </summary>
		private int _messageCount = 0;
		private readonly List<Delta> _battleState = new List<Delta>();		
		private Auth _auth = null;
		private Versus _vs = null;
		private Sync _sync = null;
		private TargetedAction _targeted = null;
		/// <summary>
		/// The declared type is GameMessage.Action. Inside this namespace, the local class takes
		/// precedence over System.Action, which is brought in by using System.
		/// </summary>
		private Action _action = null;
		private EndBattle _endBattle = null;
		private Error _error = null;
		private Delayed _delayed = null;
		private Hazard _hazard = null;
		
		public Message()
		{
		}
		
		/// <summary>
		/// userId defaults to 0L and is omitted at 0, unlike Delta.userId, which is required.
		/// </summary>
		[DefaultValueAttribute(0L), ProtoMemberAttribute(1, IsRequired = false, Name=@"userId", DataFormat = DataFormat.TwosComplement)]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		[ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public Message.MessageType type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMemberAttribute(3, Name=@"deltaState", DataFormat = DataFormat.Default)]
		public List<Delta> deltaState
		{
			get { return _deltaState; }
		}
			
		/// <summary>
		/// Tags 14 to 16 follow the payload tags. Any new field needs a tag not already used in
		/// this class.
		/// </summary>
		[DefaultValueAttribute(""), ProtoMemberAttribute(14, IsRequired = false, Name=@"echo", DataFormat = DataFormat.Default)]
		public string echo
		{
			get { return _echo; }
			set { _echo = value; }
		}
		[DefaultValueAttribute(0), ProtoMemberAttribute(15, IsRequired = false, Name=@"messageCount", DataFormat = DataFormat.TwosComplement)]
		public int messageCount
		{
			get { return _messageCount; }
			set { _messageCount = value; }
		}
		[ProtoMemberAttribute(16, Name=@"battleState", DataFormat = DataFormat.Default)]
		public List<Delta> battleState
		{
			get { return _battleState; }
		}
			
		[DefaultValueAttribute(null), ProtoMemberAttribute(4, IsRequired = false, Name=@"auth", DataFormat = DataFormat.Default)]
		public Auth auth
		{
			get { return _auth; }
			set { _auth = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(5, IsRequired = false, Name=@"vs", DataFormat = DataFormat.Default)]
		public Versus vs
		{
			get { return _vs; }
			set { _vs = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(7, IsRequired = false, Name=@"sync", DataFormat = DataFormat.Default)]
		public Sync sync
		{
			get { return _sync; }
			set { _sync = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(8, IsRequired = false, Name=@"targeted", DataFormat = DataFormat.Default)]
		public TargetedAction targeted
		{
			get { return _targeted; }
			set { _targeted = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(9, IsRequired = false, Name=@"action", DataFormat = DataFormat.Default)]
		public Action action
		{
			get { return _action; }
			set { _action = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(10, IsRequired = false, Name=@"endBattle", DataFormat = DataFormat.Default)]
		public EndBattle endBattle
		{
			get { return _endBattle; }
			set { _endBattle = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(11, IsRequired = false, Name=@"error", DataFormat = DataFormat.Default)]
		public Error error
		{
			get { return _error; }
			set { _error = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(12, IsRequired = false, Name=@"delayed", DataFormat = DataFormat.Default)]
		public Delayed delayed
		{
			get { return _delayed; }
			set { _delayed = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(13, IsRequired = false, Name=@"hazard", DataFormat = DataFormat.Default)]
		public Hazard hazard
		{
			get { return _hazard; }
			set { _hazard = value; }
		}
		#region Implementation of IExtensible
		/// <summary>
		/// Unknown tags from a peer are kept in extensionObject so that forwarding a Message
		/// preserves them.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
