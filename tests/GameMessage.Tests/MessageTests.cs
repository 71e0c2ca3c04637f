/*
 * Checks that Message and its payload types survive protobuf-net serialization and that their
 * bytes match the expected wire form. Write encodes any contract object through a MemoryStream,
 * Read parses bytes back into a Message, and RoundTrip chains the two, so most tests build a
 * Message, round-trip it and compare fields. Some tests feed raw bytes to Read and require Write
 * to reproduce them exactly, which shows that content the types do not map is kept. Others pin the
 * exact bytes for zero, negative and default values.
 */
using System;
using System.IO;
using GameMessage;
using ProtoBuf;
using Xunit;

public class MessageTests
{
	/// <summary>
	/// Generic so that payloads such as Sync, Delta or Action can be encoded on their own, without
	/// a surrounding Message.
	/// </summary>
	static byte[] Write<T>(T value)
	{
		using (var stream = new MemoryStream())
		{
			Serializer.Serialize(stream, value);
			// ToArray returns every written byte whatever the stream position, so there is no need
			// to rewind after Serialize.
			return stream.ToArray();
		}
	}

	static Message Read(byte[] bytes)
	{
		using (var stream = new MemoryStream(bytes))
			return Serializer.Deserialize<Message>(stream);
	}

	static Message RoundTrip(Message message) => Read(Write(message));

	[Fact]
	public void AuthArrivesWithAbsentStringsAsEmpty()
	{
		var read = RoundTrip(new Message { type = Message.MessageType.AUTH, auth = new Auth { token = "tok", platform = "android", version = "1.2" } });

		Assert.Equal(Message.MessageType.AUTH, read.type);
		Assert.Equal(("tok", "android", "1.2"), (read.auth.token, read.auth.platform, read.auth.version));
		// Fields never set come back as empty strings, not null, so callers can read them without
		// null checks.
		Assert.Equal(("", "", ""), (read.auth.ticket, read.auth.clientBuild, read.auth.model));
	}

	// type, then field 5 or 8 holding a field this library doesn't know (1 = 42), as a peer sends it.
	[Theory]
	[InlineData(new byte[] { 0x10, 0x01, 0x2A, 0x02, 0x08, 0x2A })]
	[InlineData(new byte[] { 0x10, 0x08, 0x42, 0x02, 0x08, 0x2A })]
	public void VersusAndTargetedActionArriveAndKeepTheirContent(byte[] fromPeer)
	{
		// 0x2A is field 5 and 0x42 is field 8, both length-delimited (5<<3|2 = 42, 8<<3|2 = 66),
		// each wrapping the two bytes 08 2A.
		var read = Read(fromPeer);

		// Checks only the payload that the type byte selects.
		Assert.NotNull(read.type == Message.MessageType.VERSUS ? (object)read.vs : read.targeted);
		// Equal bytes after re-encoding show that the inner field was stored and written back,
		// even though neither payload declares fields.
		Assert.Equal(fromPeer, Write(read));
	}

	[Fact]
	public void SyncArrivesWithRequiredZeroId()
	{
		var read = RoundTrip(new Message { type = Message.MessageType.SYNC, sync = new Sync { syncId = 0, ping = 250 } });

		Assert.Equal((0, 250L), (read.sync.syncId, read.sync.ping));
		// An empty Sync still encodes field 1 as 0 (08 00), so syncId is written even at zero.
		Assert.Equal(new byte[] { 0x08, 0x00 }, Write(new Sync()));
	}

	[Fact]
	public void ActionArrivesAndOkStatusIsNotWritten()
	{
		var read = RoundTrip(new Message { type = Message.MessageType.ACTION, action = new GameMessage.Action { subjectId = 7, status = ActionResponseCode.CLOAKED } });

		Assert.Equal((7, ActionResponseCode.CLOAKED), (read.action.subjectId, read.action.status));
		var ok = new GameMessage.Action { subjectId = 7, status = ActionResponseCode.OK };
		// OK is left out, so only subjectId 7 remains (08 07); reading then yields OK again, so OK
		// is what the reader falls back to.
		Assert.Equal(new byte[] { 0x08, 0x07 }, Write(ok));
		Assert.Equal(ActionResponseCode.OK, RoundTrip(new Message { action = ok }).action.status);
	}

	[Fact]
	public void BattleStateArrivesWhole()
	{
		var sent = new Delta { userId = 5, energy = -3, nextSpecial = "laser", cloak = 0 };
		sent.roomsHp.Add(new Delta.SystemDelta { systemId = 1, hp = -2 });
		sent.dronesHp.Add(new Delta.SystemDelta { systemId = 2, hp = 4 });
		sent.stunned.Add(new Delta.SystemFlag { systemId = 3, active = true });
		sent.cancelled.Add(new Delta.CancelledDamage { systemId = 4, count = 2, dps = -6 });
		var message = new Message { type = Message.MessageType.SYNC };
		message.deltaState.Add(sent);
		message.battleState.Add(new Delta { userId = 6 });

		var read = RoundTrip(message);

		var delta = Assert.Single(read.deltaState);
		Assert.Equal((5L, -3, "laser", 0), (delta.userId, delta.energy, delta.nextSpecial, delta.cloak));
		Assert.Equal((1, -2), (delta.roomsHp[0].systemId, delta.roomsHp[0].hp));
		Assert.Equal((2, 4), (delta.dronesHp[0].systemId, delta.dronesHp[0].hp));
		Assert.Equal((3, true), (delta.stunned[0].systemId, delta.stunned[0].active));
		Assert.Equal((4, 2, -6), (delta.cancelled[0].systemId, delta.cancelled[0].count, delta.cancelled[0].dps));
		var other = Assert.Single(read.battleState);
		// cloak was never set on this Delta and reads back as -1, while the first Delta sent 0
		// explicitly and got 0.
		Assert.Equal((6L, -1), (other.userId, other.cloak));
	}

	[Fact]
	public void DelayedArrivesWithNegativeIds()
	{
		var read = RoundTrip(new Message { type = Message.MessageType.DELAYED, delayed = new Delayed { origin = Delayed.DelayedOrigin.DRONE, subjectId = -1, targetId = -9, targetUserId = 77 } });

		Assert.Equal((Delayed.DelayedOrigin.DRONE, -1, -9, 77L), (read.delayed.origin, read.delayed.subjectId, read.delayed.targetId, read.delayed.targetUserId));
	}

	[Fact]
	public void HazardArrives()
	{
		var read = RoundTrip(new Message { type = Message.MessageType.HAZARD, hazard = new Hazard { actionType = Hazard.HazardActionType.ACTIVITY, sku = "storm" } });

		Assert.Equal((Hazard.HazardActionType.ACTIVITY, "storm"), (read.hazard.actionType, read.hazard.sku));
	}

	[Fact]
	public void EndBattleArrivesWithOutcome()
	{
		var outcome = new EndBattle.RankingOutcome { currentELO = 1200, deltaELO = -15, currentLeague = "gold" };
		var read = RoundTrip(new Message { type = Message.MessageType.END_BATTLE, endBattle = new EndBattle { endBattleState = EndBattle.BattleStateType.RETREAT, winnerId = 9, winnerOutcome = outcome } });

		var end = read.endBattle;
		Assert.Equal((EndBattle.BattleStateType.RETREAT, 9L), (end.endBattleState, end.winnerId));
		// currentLeaguePoints was not set and comes back as -1; loserOutcome, also unset, stays
		// null.
		Assert.Equal((1200, -15, "gold", -1L), (end.winnerOutcome.currentELO, end.winnerOutcome.deltaELO, end.winnerOutcome.currentLeague, end.winnerOutcome.currentLeaguePoints));
		Assert.Null(end.loserOutcome);
	}

	[Fact]
	public void ErrorArrives()
	{
		var read = RoundTrip(new Message { type = Message.MessageType.ERROR, error = new Error { code = 404, message = "no room" } });

		Assert.Equal((404, "no room"), (read.error.code, read.error.message));
	}

	[Theory]
	[InlineData(Message.MessageType.ECHO)]
	[InlineData(Message.MessageType.PING)]
	[InlineData(Message.MessageType.READY)]
	[InlineData(Message.MessageType.SEARCH)]
	[InlineData(Message.MessageType.START_BATTLE)]
	[InlineData(Message.MessageType.LOAD_PLAYER)]
	public void SignalsArriveWithoutPayload(Message.MessageType type)
	{
		// echo and messageCount travel with signal types just as with any other type.
		var read = RoundTrip(new Message { type = type, echo = "hello", messageCount = 3 });

		Assert.Equal((type, "hello", 3), (read.type, read.echo, read.messageCount));
		// No payload object is created when none was sent, and the repeated lists come back empty
		// rather than null.
		Assert.All(new object[] { read.auth, read.vs, read.sync, read.targeted, read.action, read.endBattle, read.error, read.delayed, read.hazard }, Assert.Null);
		Assert.Empty(read.deltaState);
		Assert.Empty(read.battleState);
	}

	[Fact]
	public void RelayKeepsUnknownField()
	{
		// 10 0C sets field 2 to 12; 32 02 opens a length-delimited field 6 of two bytes, which
		// must come back unchanged after a read and a write.
		var fromPeer = new byte[] { 0x10, 0x0C, 0x32, 0x02, 0x68, 0x69 };

		Assert.Equal(fromPeer, Write(Read(fromPeer)));
	}

	[Fact]
	public void WireFormsMatchTheContract()
	{
		// ZigZag: -1 is the single byte 1, -3 is 5, -15 is 29; required fields go out at 0, defaults don't.
		Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x01, 0x20, 0x00 }, Write(new Delayed { subjectId = -1 }));
		// Each payload starts with 08 00, its field 1 written at zero, before the ZigZag value in
		// field 2.
		Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x05 }, Write(new Delta { energy = -3 }));
		// 0x68 is field 13 as a varint (13<<3 = 104); cloak 0 differs from its -1 default, so it
		// is written.
		Assert.Equal(new byte[] { 0x08, 0x00, 0x68, 0x00 }, Write(new Delta { cloak = 0 }));
		Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x1D }, Write(new EndBattle.RankingOutcome { deltaELO = -15 }));
		// battleState is field 16, so its tag takes two bytes: 130, 1.
		var message = new Message { type = Message.MessageType.SYNC };
		message.battleState.Add(new Delta { userId = 1 });
		// 10 06 sets type to 6, then come the two-byte tag, length 2 and the Delta's field 1 = 1.
		Assert.Equal(new byte[] { 0x10, 0x06, 0x82, 0x01, 0x02, 0x08, 0x01 }, Write(message));
	}

	[Fact]
	public void BytesCutShortThrow()
	{
		var bytes = Write(new Message { type = Message.MessageType.AUTH, auth = new Auth { token = "tok" } });

		// Dropping the last byte leaves a length prefix that promises more bytes than remain, so
		// parsing must fail instead of returning a partial Message.
		Assert.ThrowsAny<Exception>(() => Read(bytes[..^1]));
	}
}
