/*
 * Signals a hazard event as a required phase (START, ACTIVITY or END) and an optional sku string.
 * Message carries it in its hazard property.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Hazard")]
	public class Hazard : IExtensible
	{		
		/// <summary>
		/// Defaults to START, the zero value, until set. Being required, it is always written, so
		/// START is sent explicitly.
		/// </summary>
		private Hazard.HazardActionType _actionType;
		[ProtoContractAttribute(Name=@"HazardActionType")]
		public enum HazardActionType
		{			
			[ProtoEnumAttribute(Name=@"START", Value=0)]
			START = 0,			
			[ProtoEnumAttribute(Name=@"ACTIVITY", Value=1)]
			ACTIVITY = 1,			
			[ProtoEnumAttribute(Name=@"END", Value=2)]
			END = 2,
		}

		
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An empty sku matches its DefaultValue and is omitted. If it is absent on read, it stays
		/// empty.
		/// </summary>
		private string _sku = "";
		
		public Hazard()
		{
		}
		
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"actionType", DataFormat = DataFormat.TwosComplement)]
		public Hazard.HazardActionType actionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(2, IsRequired = false, Name=@"sku", DataFormat = DataFormat.Default)]
		public string sku
		{
			get { return _sku; }
			set { _sku = value; }
		}
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
