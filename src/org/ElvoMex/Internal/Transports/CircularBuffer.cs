/*
 * Growable ring buffer of bytes in which every member takes the same lock. Write appends and
 * enlarges the array when free space is short. Read consumes bytes, Peek copies them without
 * consuming, and Skip drops them, so a caller can peek a header and then skip or read. _readPos
 * and _writePos wrap at _capacity, and _count holds the number of bytes stored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using UnityEngine;

namespace org.ElvoMex.Internal.Transports
{
	internal class CircularBuffer
	{
		private object _lock = new object();
		private byte[] _buffer;
		private int _capacity;
		private int _readPos;
		private int _writePos;
		private int _count;
		public CircularBuffer(int initialCapacity)
		{
			_capacity = initialCapacity;
			_buffer = new byte[initialCapacity];
		}

		public int AvailableToRead
		{
			get { lock (_lock) return _count; }
		}

		public int AvailableToWrite
		{
			get { lock (_lock) return _capacity - _count; }
		}

		public void Write(byte[] data, int offset, int count)
		{
			if (data == null || count <= 0) return;

			lock (_lock)
			{
				// Growth happens before copying. AvailableToWrite takes the lock again, which is
				// allowed because a C# lock is reentrant on the same thread.
				if (count > AvailableToWrite)
					ExpandBuffer(count);

				if (_writePos + count <= _capacity)
				{
					Buffer.BlockCopy(data, offset, _buffer, _writePos, count);
					_writePos = (_writePos + count) % _capacity;
				}
				else
				{
					// Wrap example: with capacity 8, _writePos 6 and count 4, 2 bytes go to 6 and
					// 7 and 2 to 0 and 1, leaving _writePos at 2.
					int firstPart = _capacity - _writePos;
					Buffer.BlockCopy(data, offset, _buffer, _writePos, firstPart);
					Buffer.BlockCopy(data, offset + firstPart, _buffer, 0, count - firstPart);
					_writePos = (count - firstPart);
				}
				_count += count;
			}
		}

		public int Read(byte[] data, int offset, int count)
		{
			if (data == null || count <= 0) return 0;

			lock (_lock)
			{
				// Returns fewer bytes than asked when less is stored, and 0 when the buffer is
				// empty.
				int toRead = Math.Min(count, _count);
				if (_readPos + toRead <= _capacity)
				{
					Buffer.BlockCopy(_buffer, _readPos, data, offset, toRead);
					_readPos = (_readPos + toRead) % _capacity;
				}
				else
				{
					int firstPart = _capacity - _readPos;
					Buffer.BlockCopy(_buffer, _readPos, data, offset, firstPart);
					Buffer.BlockCopy(_buffer, 0, data, offset + firstPart, toRead - firstPart);
					_readPos = (toRead - firstPart);
				}
				_count -= toRead;
				return toRead;
			}
		}

		public void Peek(byte[] data, int offset, int count)
		{
			if (data == null || count <= 0) return;

			lock (_lock)
			{
				// Copies at most the stored bytes and leaves the positions untouched. The number
				// copied is not returned, so check AvailableToRead first.
				int toRead = Math.Min(count, _count);
				int tempReadPos = _readPos;
				if (tempReadPos + toRead <= _capacity)
				{
					Buffer.BlockCopy(_buffer, tempReadPos, data, offset, toRead);
				}
				else
				{
					int firstPart = _capacity - tempReadPos;
					Buffer.BlockCopy(_buffer, tempReadPos, data, offset, firstPart);
					Buffer.BlockCopy(_buffer, 0, data, offset + firstPart, toRead - firstPart);
				}
			}
		}
		public void Skip(int count)
		{
			lock (_lock)
			{
				int toRead = Math.Min(count, _count);
				_readPos = (_readPos + toRead) % _capacity;
				_count -= toRead;
			}
		}

		public void Clear()
		{
			lock (_lock)
			{
				_readPos = 0;
				_writePos = 0;
				_count = 0;
			}
		}

		private void ExpandBuffer(int additionalCapacity)
		{
			// At least doubles: capacity 8 holding 6 bytes and writing 5 grows to max(16, 13) =
			// 16.
			int newCapacity = Math.Max(_capacity * 2, _capacity + additionalCapacity);
			byte[] newBuffer = new byte[newCapacity];

			if (_count > 0)
			{
				if (_readPos + _count <= _capacity)
				{
					Buffer.BlockCopy(_buffer, _readPos, newBuffer, 0, _count);
				}
				else
				{
					int firstPart = _capacity - _readPos;
					Buffer.BlockCopy(_buffer, _readPos, newBuffer, 0, firstPart);
					Buffer.BlockCopy(_buffer, 0, newBuffer, firstPart, _count - firstPart);
				}
			}

			_buffer = newBuffer;
			_capacity = newCapacity;
			// Stored bytes are moved to the start of the new array, so reading restarts at 0 and
			// writing resumes right after them.
			_readPos = 0;
			_writePos = _count;
		}
	}
}
