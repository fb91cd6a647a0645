/*
 * Serves strings by integer key from a table that is read once from an embedded manifest resource.
 * Decode supplies the resource name, and the first call to Get triggers the table's one-time
 * static load.
 */
using global::System.Collections.Generic;
using global::System.IO;
using global::System.Reflection;

internal sealed class EmbeddedStrings
{
	private sealed class Table
	{
		private static readonly NameDecoder decoder;

		public static readonly Table Instance;

		private Dictionary<int, string> entries;

		static Table()
		{
			decoder = new NameDecoder(Decode);
			Instance = new Table();
		}

		private Table()
		{
			Stream stream = ag.bfe(Assembly.GetExecutingAssembly().GetManifestResourceStream(decoder(0)));
			long length = stream.Length;
			BinaryReader reader = new BinaryReader(stream);
			entries = new Dictionary<int, string>();
			while (stream.Position < length)
			{
				// Each key is the string's starting stream offset plus 12, XORed with 14874; for
				// example, offset 0 gives 12 ^ 14874 = 14870.
				entries.Add(((int)stream.Position + 12) ^ 14874, reader.ReadString());
			}
		}

		public string Lookup(int key)
		{
			// An unknown key makes the dictionary indexer throw KeyNotFoundException.
			return entries[key];
		}
	}

	private delegate string NameDecoder(int key);

	public static string Get(int key)
	{
		return Table.Instance.Lookup(key);
	}

	public static string Decode(int key)
	{
		char[] chars = "\u0018-\u000B+".ToCharArray();
		for (int i = chars.Length - 1; i >= 0; i--)
		{
			chars[i] = (char)(chars[i] ^ 94 ^ key);
		}
		return new string(chars);
	}
}
