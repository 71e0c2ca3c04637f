using System;
using System.IO;
using GameMessage;
using ProtoBuf;

// A client reports a failed action: write the Message to bytes, then read it back as the server would.
var sent = new Message
{
	userId = 42,
	type = Message.MessageType.ACTION,
	action = new GameMessage.Action { subjectId = 3, status = ActionResponseCode.NO_ENERGY },
};

byte[] bytes;
using (var stream = new MemoryStream())
{
	Serializer.Serialize(stream, sent);
	bytes = stream.ToArray();
}
Console.WriteLine($"wrote {bytes.Length} bytes: {BitConverter.ToString(bytes)}");

using (var stream = new MemoryStream(bytes))
{
	var read = Serializer.Deserialize<Message>(stream);
	Console.WriteLine($"read {read.type} from user {read.userId}: subject {read.action.subjectId}, status {read.action.status}");
}
