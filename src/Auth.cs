/*
 * Holds the credentials and client details sent as the auth payload of a Message: a required token
 * plus five optional strings that all default to empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Auth")]
	public class Auth : IExtensible
	{		
		/// <summary>
		/// The token has no initializer, unlike the five optional strings below, so it stays null
		/// until a caller or the deserializer assigns it.
		/// </summary>
		private string _token;
		
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Each optional string starts as "" to match its DefaultValue. An empty value is not
		/// written, and a reader that receives no field keeps the same empty string.
		/// </summary>
		private string _ticket = "";
		private string _platform = "";
		private string _clientBuild = "";
		private string _version = "";
		private string _model = "";
		
		public Auth()
		{
		}
		
		/// <summary>
		/// Tag 1 is required, so the token is always written. Tags 1 to 6 are the fields' wire
		/// identity; renumbering them breaks peers that decode this message.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"token", DataFormat = DataFormat.Default)]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(2, IsRequired = false, Name=@"ticket", DataFormat = DataFormat.Default)]
		public string ticket
		{
			get { return _ticket; }
			set { _ticket = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(3, IsRequired = false, Name=@"platform", DataFormat = DataFormat.Default)]
		public string platform
		{
			get { return _platform; }
			set { _platform = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(4, IsRequired = false, Name=@"clientBuild", DataFormat = DataFormat.Default)]
		public string clientBuild
		{
			get { return _clientBuild; }
			set { _clientBuild = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(5, IsRequired = false, Name=@"version", DataFormat = DataFormat.Default)]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
		[DefaultValueAttribute(""), ProtoMemberAttribute(6, IsRequired = false, Name=@"model", DataFormat = DataFormat.Default)]
		public string model
		{
			get { return _model; }
			set { _model = value; }
		}
		#region Implementation of IExtensible
		/// <summary>
		/// Keeps fields with unknown tags in extensionObject, which is created only when
		/// createIfMissing is true. Those fields then survive a read followed by a write.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
