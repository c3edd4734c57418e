namespace LorlaRo
{
	/// <summary>
	/// This class contains methods for the CRC 8 algorithm.
	/// </summary>
	public class CRC8
	{
		#region Members

		/// <summary>
		/// CRC lookup table.
		/// </summary>
		static byte[] dscrc_table;

		#endregion

		#region Constructors

		private CRC8()
		{
		}

		/// <summary>
		/// This builds the 256-entry table once, one bit at a time, so each byte can later be
		/// processed with a single lookup.
		/// </summary>
		static CRC8()
		{
			uint i, j, r;
			// 0x18 = 24 = x^8 + x^5 + x^4 + 1 (LSB of the upper byte first, i.e. "reverse algorithm")
			dscrc_table = new byte[256];
			for (i = 0; i < 256; i++)
			{
				r = i;
				j = 0;
				for (int x = 0; x < 8; x++)
				{
					// Bits are taken least significant first. When the incoming bit differs from
					// the low bit of the register, the register is shifted and XORed with the
					// polynomial, and the top bit is set.
					if (((r ^ j) & 1) == 1)
					{
						j = (j ^ 24) >> 1;
						j |= 128;
					}
					else
						j >>= 1;
					r >>= 1;
				}
				dscrc_table[i] = (byte)j;

			}
		}
		#endregion
		#region Procedures

		/// <summary>
		/// Computes a CRC 8 check value for the input data using the algorithm.
		/// </summary>
		/// <param name="dataToCRC">A uint that identifies the
		/// data that the check value is computed from.</param>
		/// <param name="seed">A uint that specifies the initial value for the check.</param>
		/// <returns>A uint that contains the check value.</returns>
		public static uint Compute(uint dataToCRC, uint seed)
		{
			// This processes one byte: only the low 8 bits of seed XOR data are used to index the
			// table.
			return (dscrc_table[((int)seed ^ (int)dataToCRC) & 0x000000ff] & 0x000000ffu);
		}

		public static uint Compute(uint dataToCRC)
		{
			// This is the same as a single-byte step with a seed of 0.
			return (dscrc_table[dataToCRC & 0x000000ff] & 0x000000ffu);
		}


		public static uint Compute(byte[] dataToCrc)
		{
			return Compute(dataToCrc, 0, dataToCrc.Length);
		}

		/// <summary>
		/// Computes a CRC 8 check value for the input buffer using the algorithm.
		/// </summary>
		/// <returns>A uint that contains the check value.</returns>
		public static uint Compute(byte[] dataToCrc, int off, int len)
		{
			return Compute(dataToCrc, off, len, 0);
		}

		/// <summary>
		/// Computes a CRC 8 check value for the input buffer using algorithm.
		/// </summary>
		/// <param name="dataToCrc">A byte array that identifies the data that the check value is computed from.</param>
		/// <param name="off">An int that indexes the parts of the dataToCrc that the check value is computed from.</param>
		/// <param name="len">An int that gives the number of bytes to include.</param>
		/// <param name="seed">A uint that contains the initial value for the check.</param>
		/// <returns>A uint that contains the check value.</returns>
		public static uint Compute(byte[] dataToCrc, int off, int len, uint seed)
		{
			// The seed lets a checksum continue across several buffers: pass the result of the
			// previous call as the next seed.
			uint crc = seed;
			// The bytes from off to off + len - 1 must lie inside the array. When len is 0 the
			// result is the low byte of the seed.
			for (int x = 0; x < len; x++)
				crc = dscrc_table[(byte)crc ^ dataToCrc[x + off]];
			return crc & 0x000000ff;
		}

		public static uint Compute(byte[] dataToCrc, uint seed)
		{
			return Compute(dataToCrc, 0, dataToCrc.Length, seed);
		}

		#endregion
	}
}
