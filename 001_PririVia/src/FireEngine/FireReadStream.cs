using System;
using System.Text;

namespace FireEngine
{
	/// <summary>
	/// Reads the binary config tables (*.bytes) front to back: little-endian numbers, bool as one
	/// byte, strings as an Int16 byte count followed by UTF-8 bytes. Reading past the end throws.
	/// </summary>
	public class FireReadStream
	{
		private byte[] mBuffer;
		private int mPos = 0;

		public FireReadStream(byte[] buffer)
		{
			mBuffer = buffer ?? new byte[0];
		}

		public bool ReadBool()
		{
			Need(1);
			return mBuffer[mPos++] != 0;
		}

		public Int16 ReadShort()
		{
			Need(2);
			Int16 v = (Int16)(mBuffer[mPos] | (mBuffer[mPos + 1] << 8));
			mPos += 2;
			return v;
		}

		public Int32 ReadInt()
		{
			Need(4);
			Int32 v = mBuffer[mPos] | (mBuffer[mPos + 1] << 8) | (mBuffer[mPos + 2] << 16) | (mBuffer[mPos + 3] << 24);
			mPos += 4;
			return v;
		}

		public float ReadFloat()
		{
			Int32 bits = ReadInt();
			return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
		}

		public string ReadString()
		{
			int len = ReadShort();
			if (len <= 0)
			{
				return string.Empty;
			}
			Need(len);
			string s = Encoding.UTF8.GetString(mBuffer, mPos, len);
			mPos += len;
			return s;
		}

		private void Need(int count)
		{
			if (mPos + count > mBuffer.Length)
			{
				throw new IndexOutOfRangeException("read past the end of the stream at " + mPos);
			}
		}
	}
}
