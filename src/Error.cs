/*
 * Wraps an error reply for Message's error property: a required integer code and an optional
 * message text.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Error")]
	public class Error : IExtensible
	{		
		/// <summary>
		/// Required, so even a code of 0 is written.
		/// </summary>
		private int _code;
		
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Empty text matches the DefaultValue and is not sent. A receiver sees the same empty
		/// string when the field is absent.
		/// </summary>
		private string _message = "";
		
		public Error()
		{
		}
		
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"code", DataFormat = DataFormat.TwosComplement)]
		public int code
		{
			get { return _code; }
			set { _code = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
