/*
 * One client connection of the stand-in game server: the player logged in on it and the sending of
 * a response, framed as BaseSocket reads it.
 */
using System;
using System.IO;
using ShineEngine;

public class StandInSession
{
	private Stream _stream;

	/** 登录的玩家 */
	public GPlayerListData data;

	public StandInSession(Stream stream)
	{
		_stream=stream;
	}

	/** 发一条响应:dataID,然后write写的内容 */
	public void send(int dataID,Action<BytesWriteStream> write)
	{
		BytesWriteStream stream=new BytesWriteStream();
		int mark=BytesWriteStream.getWriteBytes(stream);
		stream.writeInt(dataID);
		write(stream);
		BytesWriteStream.disWriteBytes(stream,mark);
		_stream.Write(stream.getByteArray());
	}
}
