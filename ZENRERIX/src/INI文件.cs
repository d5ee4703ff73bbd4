/*
 * Parses INI-style text from a stream, a string, a file or a byte array into two parallel lists:
 * one holds section names and the other holds the raw body text that follows each name. Each
 * constructor runs a multiline regex to find header matches and splits the whole text on the
 * matched header strings. It then drops the piece before the first header and strips three fixed
 * substrings from each header, so index i in one list pairs with index i in the other. 读 and 写
 * find a section by the last index of its name and run a regex built around the key name over that
 * section's body; ToString and 另存 rebuild text from the pairs. The static members work directly on
 * files: 读配置 and 写配置 reparse the file on every call, while 写配置项 and 读配置项 delegate to the Windows
 * private-profile API.
 */
namespace ZENRERIX
{
	using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Runtime.InteropServices;

	public sealed class INI文件
	{
		/// <summary>
		/// Win32 call that writes one key/value into a named section of an INI file on disk; the
		/// native function returns nonzero on success, which 写配置项 tests against zero.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
		private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

		/// <summary>
		/// Win32 call that copies the value of a key into returnedValue, at most size characters,
		/// and uses defaultValue when the key or section is absent.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnedValue, int size, string filePath);

		/// <summary>
		/// A null stream is accepted and leaves both lists empty, so 读 on that instance returns ""
		/// for every lookup.
		/// </summary>
		public INI文件(Stream 流)
		{
			if (流 != null)
			{
				// Rewinding means a stream that was just written or partly read is still parsed
				// from its first byte; setting Position requires a seekable stream.
				流.Position = 0L;
				StreamReader streamReader = new StreamReader(流);
				string str = streamReader.ReadToEnd();
				// Each match is kept as its full text rather than as a bare name, because those
				// exact strings are the separators for the Split below.
				MatchCollection matchCollection = Regex.Matches(str, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36680), RegexOptions.Multiline);
				int num = 1;
				while (num <= matchCollection.Count)
				{
					this.list_name.Add(matchCollection[num - 1].ToString());
					num++;
				}
				if (this.list_name.Count != 0)
				{
					// Splitting on the header texts cuts the input at every header; for text "H1
					// a=1 H2 b=2" with headers [H1, H2] the pieces are ["", " a=1 ", " b=2"].
					// Removing index 0 discards whatever came before the first header, leaving
					// exactly one body per header.
					string[] range = str.Split(this.list_name.ToArray(), StringSplitOptions.None);
					this.list_value = new List<string>(range);
					this.list_value.RemoveAt(0);
					num = 1;
					while (num <= this.list_name.Count)
					{
						// The header strings are reduced to bare names only after the split has
						// used them; 读 and 写 compare these bare names with LastIndexOf.
						this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36702), "");
						this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36708), "");
						this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36714), "");
						num++;
					}
				}
			}
		}
		/// <summary>
		/// Same pipeline as the stream constructor, applied directly to in-memory text.
		/// </summary>
		public INI文件(string 文本)
		{
			MatchCollection matchCollection = Regex.Matches(文本, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36722), RegexOptions.Multiline);
			int num = 1;
			while (num <= matchCollection.Count)
			{
				this.list_name.Add(matchCollection[num - 1].ToString());
				num++;
			}
			if (this.list_name.Count != 0)
			{
				string[] range = 文本.Split(this.list_name.ToArray(), StringSplitOptions.None);
				this.list_value = new List<string>(range);
				this.list_value.RemoveAt(0);
				num = 1;
				while (num <= this.list_name.Count)
				{
					this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36744), "");
					this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36750), "");
					this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36756), "");
					num++;
				}
			}
		}
		/// <summary>
		/// A path that does not exist leaves both lists empty and raises no error.
		/// </summary>
		public INI文件(string 本地路径, string 编码)
		{
			if (File.Exists(本地路径))
			{
				List<string> ini配置名集合 = new List<string>();
				StreamReader streamReader;
				// A null encoding uses StreamReader's own default detection, one particular name
				// selects Encoding.Default, and any other name goes to Encoding.GetEncoding with
				// byte-order-mark detection on, so a BOM in the file overrides the named encoding.
				if (编码 == null)
				{
					streamReader = new StreamReader(本地路径);
				}
				else if (编码 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36764))
				{
					streamReader = new StreamReader(本地路径, System.Text.Encoding.Default);
				}
				else
				{
					streamReader = new StreamReader(本地路径, System.Text.Encoding.GetEncoding(编码), true);
				}
				string str = streamReader.ReadToEnd();
				streamReader.Close();
				MatchCollection matchCollection = Regex.Matches(str, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36776), RegexOptions.Multiline);
				int num = 1;
				while (num <= matchCollection.Count)
				{
					ini配置名集合.Add(matchCollection[num - 1].ToString());
					num++;
				}
				if (ini配置名集合.Count != 0)
				{
					string[] range = str.Split(ini配置名集合.ToArray(), StringSplitOptions.None);
					this.list_value = new List<string>(range);
					this.list_value.RemoveAt(0);
					num = 1;
					while (num <= ini配置名集合.Count)
					{
						ini配置名集合[num - 1] = ini配置名集合[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36798), "");
						ini配置名集合[num - 1] = ini配置名集合[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36804), "");
						ini配置名集合[num - 1] = ini配置名集合[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36810), "");
						num++;
					}
					// Names are gathered in a local list and assigned only when at least one
					// header was found; otherwise list_name keeps its empty initial list.
					this.list_name = ini配置名集合;
				}
			}
		}
		/// <summary>
		/// Bytes are decoded with Encoding.Default, the same encoding that 读配置 and 写配置 use for
		/// files.
		/// </summary>
		public INI文件(byte[] 字节集)
		{
			string str = System.Text.Encoding.Default.GetString(字节集);
			MatchCollection matchCollection = Regex.Matches(str, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36818), RegexOptions.Multiline);
			int num = 1;
			while (num <= matchCollection.Count)
			{
				this.list_name.Add(matchCollection[num - 1].ToString());
				num++;
			}
			if (this.list_name.Count != 0)
			{
				string[] range = str.Split(this.list_name.ToArray(), StringSplitOptions.None);
				this.list_value = new List<string>(range);
				this.list_value.RemoveAt(0);
				num = 1;
				while (num <= this.list_name.Count)
				{
					this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36840), "");
					this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36846), "");
					this.list_name[num - 1] = this.list_name[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36852), "");
					num++;
				}
			}
		}

		/// <summary>
		/// Returns "" when either the section or the key is missing, so an empty value and an
		/// absent key look the same to callers.
		/// </summary>
		public string 读(string 节名, string 键名)
		{
			// LastIndexOf makes the last of several equally named sections win, the same choice 写
			// makes.
			int num = this.list_name.LastIndexOf(节名);
			string str;
			if (num == -1)
			{
				str = "";
			}
			else
			{
				// The key name is inserted into the pattern as is, not through Regex.Escape, so
				// its characters take part in the regex syntax.
				MatchCollection matchCollection = Regex.Matches(this.list_value[num], HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36860) + 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36866), RegexOptions.Multiline);
				if (matchCollection.Count == 0)
				{
					str = "";
				}
				else
				{
					// Only the first match in the body is used; later lines with the same key are
					// ignored.
					str = matchCollection[0].ToString();
					// Removes the key name with its separator, then applies two further fixed
					// replacements to the value text.
					str = str.Replace(键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36876), "");
					str = str.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36882), "");
					str = str.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36888), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36900));
				}
			}
			return str;
		}

		/// <summary>
		/// Mutates only the in-memory lists; nothing reaches disk until 另存 or ToString is used.
		/// </summary>
		public void 写(string 节名, string 键名, string 值)
		{
			// The value is transformed before any of the empty checks below, so those checks see
			// the transformed text.
			值 = 值.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36908), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36916));
			// An empty section name makes the call do nothing.
			if (!(节名 == ""))
			{
				int num = this.list_name.LastIndexOf(节名);
				// A missing section is created only when both key and value are non-empty; the
				// entry is appended to both lists together so their indices stay paired.
				if (num == -1)
				{
					if (!(键名 == "") && !(值 == ""))
					{
						this.list_name.Add(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36976) + 节名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36982));
						this.list_value.Add(键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36992) + 值 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36998));
					}
					return;
				}
				// An empty key with an existing section deletes that section (its last occurrence)
				// from both lists at the same index.
				if (键名 == "")
				{
					this.list_name.RemoveAt(num);
					this.list_value.RemoveAt(num);
					return;
				}
				MatchCollection matchCollection = Regex.Matches(this.list_value[num], HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36928) + 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36934), RegexOptions.Multiline);
				// Key not present in the body: a new key line is appended at the end of the
				// section's text.
				if (matchCollection.Count == 0)
				{
					this.list_value[num] = this.list_value[num] + 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36962) + 值 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36968);
					return;
				}
				// String.Replace rewrites every occurrence of the matched text in the body, not
				// just the first match.
				if (!(值 == ""))
				{
					this.list_value[num] = this.list_value[num].Replace(matchCollection[0].ToString(), 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36950) + 值) + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36956);
					return;
				}
				// An empty value for an existing key removes the matched text together with a
				// trailing fixed string from the body.
				this.list_value[num] = this.list_value[num].Replace(matchCollection[0].ToString() + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(36944), "");
			}
		}

		/// <summary>
		/// File.WriteAllText without an encoding argument writes UTF-8 and overwrites any existing
		/// file.
		/// </summary>
		public void 另存(string 路径)
		{
			File.WriteAllText(路径, this.ToString());
		}

		/// <summary>
		/// Builds the text by joining, for each index, a fixed prefix, the name, a fixed separator
		/// and the stored body; both lists must have the same length for the indexing to line up.
		/// </summary>
		public override string ToString()
		{
			string result = "";
			int num = 1;
			while (num <= this.list_name.Count)
			{
				string[] array = new string[5];
				array[0] = result;
				array[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37006);
				array[2] = this.list_name[num - 1];
				array[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37012);
				array[4] = this.list_value[num - 1];
				result = string.Concat(array);
				num++;
			}
			return result;
		}

		/// <summary>
		/// Returns false for a null section name without calling the API; otherwise applies the
		/// same three replacements to the section, the key and the value before writing.
		/// </summary>
		public static bool 写配置项(string 节名, string 配置项名, string 值, string 文件路径)
		{
			if (节名 == null)
			{
				return false;
			}
			string text = 节名.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37022), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37030));
			text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37042), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37048));
			text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37062), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37068));
			string text2;
			// A null key is passed through as null; WritePrivateProfileString treats a null key as
			// removal of the whole section, and a null value as removal of that key.
			if (配置项名 == null)
			{
				text2 = null;
			}
			else
			{
				text2 = 配置项名.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37082), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37090));
				text2 = text2.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37102), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37108));
				text2 = text2.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37122), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37128));
			}
			string text3;
			if (值 != null)
			{
				text3 = 值.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37142), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37150));
				text3 = text3.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37162), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37168));
				text3 = text3.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37182), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37188));
			}
			else
			{
				text3 = null;
			}
			// The native return value is compared with zero, so any nonzero result is reported as
			// success.
			return ZENRERIX.INI文件.WritePrivateProfileString(text, text2, text3, 文件路径) != 0L;
		}

		/// <summary>
		/// A null section or key returns 默认值 untouched, without calling the API and without the
		/// output replacements below.
		/// </summary>
		public static string 读配置项(string 节名, string 配置项名, string 默认值, string 文件路径)
		{
			if (节名 == null)
			{
				return 默认值;
			}
			string text = 节名.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37202), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37210));
			text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37222), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37228));
			text = text.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37242), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37248));
			if (配置项名 == null)
			{
				return 默认值;
			}
			string text2 = 配置项名.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37262), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37270));
			text2 = text2.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37282), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37288));
			text2 = text2.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37302), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37308));
			// The buffer holds 256 characters, so the API cuts longer values to fit.
			StringBuilder stringBuilder = new StringBuilder(256);
			ZENRERIX.INI文件.GetPrivateProfileString(text, text2, 默认值, stringBuilder, 256, 文件路径);
			// The replacements are applied to whatever the API returned, including 默认值 when the
			// key was absent.
			string arg = stringBuilder.ToString().Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37322), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37334));
			arg = arg.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37342), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37356));
			arg = arg.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37362), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37376));
			return arg;
		}

		/// <summary>
		/// Reparses the whole file on every call with Encoding.Default; nothing is cached between
		/// calls, and a missing file yields 默认值.
		/// </summary>
		public static string 读配置(string 节名, string 键名, string 默认值, string 路径)
		{
			if (!File.Exists(路径))
			{
				return 默认值;
			}
			List<string> list = new List<string>();
			List<string> values = new List<string>();
			StreamReader streamReader = new StreamReader(路径, System.Text.Encoding.Default);
			string str = streamReader.ReadToEnd();
			streamReader.Close();
			MatchCollection matchCollection = Regex.Matches(str, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37382), RegexOptions.Multiline);
			int num = 1;
			while (num <= matchCollection.Count)
			{
				list.Add(matchCollection[num - 1].ToString());
				num++;
			}
			// With no header matches, values stays empty and the lookup below finds nothing, so
			// 默认值 is returned.
			if (list.Count != 0)
			{
				string[] range = str.Split(list.ToArray(), StringSplitOptions.None);
				values = new List<string>(range);
				values.RemoveAt(0);
			}
			num = 1;
			while (num <= list.Count)
			{
				list[num - 1] = list[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37404), "");
				list[num - 1] = list[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37410), "");
				list[num - 1] = list[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37416), "");
				num++;
			}
			// Same lookup rules as the instance 读 (last section wins, first key match), but a miss
			// returns 默认值 instead of "".
			int num2 = list.LastIndexOf(节名);
			string result;
			if (num2 == -1)
			{
				result = 默认值;
			}
			else
			{
				MatchCollection matchCollection2 = Regex.Matches(values[num2], HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37424) + 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37430), RegexOptions.Multiline);
				if (matchCollection2.Count == 0)
				{
					result = 默认值;
				}
				else
				{
					str = matchCollection2[0].ToString();
					str = str.Replace(键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37440), "");
					str = str.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37446), "");
					str = str.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37452), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37464));
					result = str;
				}
			}
			return result;
		}

		/// <summary>
		/// Reads, edits and rewrites the whole file in one call. It returns false when the file is
		/// missing, when the section name is empty, or when a new section would need an empty key
		/// or value; every other path rewrites the file and returns true.
		/// </summary>
		public static bool 写配置(string 节名, string 键名, string 值, string 路径)
		{
			if (!File.Exists(路径))
			{
				return false;
			}
			List<string> list = new List<string>();
			List<string> values = new List<string>();
			StreamReader streamReader = new StreamReader(路径, System.Text.Encoding.Default);
			string str = streamReader.ReadToEnd();
			streamReader.Close();
			MatchCollection matchCollection = Regex.Matches(str, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37472), RegexOptions.Multiline);
			int num = 1;
			while (num <= matchCollection.Count)
			{
				list.Add(matchCollection[num - 1].ToString());
				num++;
			}
			if (list.Count != 0)
			{
				string[] range = str.Split(list.ToArray(), StringSplitOptions.None);
				values = new List<string>(range);
				values.RemoveAt(0);
			}
			num = 1;
			while (num <= list.Count)
			{
				list[num - 1] = list[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37494), "");
				list[num - 1] = list[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37500), "");
				list[num - 1] = list[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37506), "");
				num++;
			}
			// The value is transformed after parsing but before the empty checks, mirroring the
			// instance 写.
			值 = 值.Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37514), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37522));
			if (节名 == "")
			{
				return false;
			}
			int num2 = list.LastIndexOf(节名);
			if (num2 == -1)
			{
				if (键名 == "" || 值 == "")
				{
					return false;
				}
				list.Add(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37582) + 节名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37588));
				values.Add(键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37598) + 值 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37604));
			}
			else if (键名 == "")
			{
				// An empty key deletes the last section with this name from both lists before the
				// file is rebuilt.
				list.RemoveAt(num2);
				values.RemoveAt(num2);
			}
			else
			{
				MatchCollection matchCollection2 = Regex.Matches(values[num2], HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37534) + 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37540), RegexOptions.Multiline);
				if (matchCollection2.Count == 0)
				{
					values[num2] = values[num2] + 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37568) + 值 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37574);
				}
				else if (值 != "")
				{
					values[num2] = values[num2].Replace(matchCollection2[0].ToString(), 键名 + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37556) + 值) + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37562);
				}
				else
				{
					values[num2] = values[num2].Replace(matchCollection2[0].ToString() + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37550), "");
				}
			}
			// The output is rebuilt exactly as ToString does, from the possibly modified name and
			// body lists.
			string content = "";
			num = 1;
			while (num <= list.Count)
			{
				string[] array = new string[5];
				array[0] = content;
				array[1] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37612);
				array[2] = list[num - 1];
				array[3] = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37618);
				array[4] = values[num - 1];
				content = string.Concat(array);
				num++;
			}
			// The file is written back with Encoding.Default, the same encoding it was read with,
			// so non-ASCII text keeps its byte form on disk.
			File.WriteAllText(路径, content, System.Text.Encoding.Default);
			return true;
		}

		/// <summary>
		/// Returns names in file order, duplicates included. After the three strips the
		/// constructors use, three more replacements are applied, so these names can differ from
		/// the ones stored in list_name.
		/// </summary>
		public static List<string> 取所有节名(string 内容)
		{
			List<string> result = new List<string>();
			MatchCollection matchCollection = Regex.Matches(内容, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37628), RegexOptions.Multiline);
			int num = 1;
			while (num <= matchCollection.Count)
			{
				result.Add(matchCollection[num - 1].ToString());
				num++;
			}
			num = 1;
			while (num <= result.Count)
			{
				result[num - 1] = result[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37650), "");
				result[num - 1] = result[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37656), "");
				result[num - 1] = result[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37662), "");
				result[num - 1] = result[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37670), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37682));
				result[num - 1] = result[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37690), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37704));
				result[num - 1] = result[num - 1].Replace(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37710), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37724));
				num++;
			}
			return result;
		}

		/// <summary>
		/// A missing file returns an empty list; encoding selection follows the same three-way rule
		/// as the path constructor.
		/// </summary>
		public static List<string> 取所有节名(string 路径, string 编码)
		{
			List<string> list = new List<string>();
			if (!File.Exists(路径))
			{
				return list;
			}
			StreamReader streamReader;
			if (编码 == null)
			{
				streamReader = new StreamReader(路径);
			}
			else if (编码 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(37730))
			{
				streamReader = new StreamReader(路径, System.Text.Encoding.Default);
			}
			else
			{
				streamReader = new StreamReader(路径, System.Text.Encoding.GetEncoding(编码), true);
			}
			string input = streamReader.ReadToEnd();
			streamReader.Close();
			return INI文件.取所有节名(input);
		}

		/// <summary>
		/// Bare section names, index-aligned with list_value; starts empty so lookups on an
		/// instance built from no headers return "".
		/// </summary>
		private List<string> list_name = new List<string>();

		/// <summary>
		/// Raw body text following each header, including line breaks and other keys; 读 and 写
		/// search and edit it with regexes.
		/// </summary>
		private List<string> list_value = new List<string>();
	}
}
