/*
 * Parses the file once, in the constructor, into a flat dictionary keyed by section and key joined
 * with a newline, and answers every lookup from it. Dispose only empties the dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZennoTix.Lib
{
	/// <summary>
	/// Reads an ini file (sections, key=value, UTF-8) into memory.
	/// </summary>
	public class IniClass : IDisposable
	{
		Dictionary<string, string> values = new Dictionary<string, string>();

		public IniClass(string path)
		{
			// Keys that appear before any section header belong to the empty section.
			string section = "";
			foreach(string raw in File.ReadAllLines(path, Encoding.UTF8))
			{
				string line = raw.Trim();
				if(line.StartsWith("[") && line.EndsWith("]"))
				{
					section = line.Substring(1, line.Length - 2).Trim();
					continue;
				}
				int pos = line.IndexOf('=');
				// Lines with no '=', or starting with '=', are skipped. A repeated key in one
				// section keeps its last value.
				if(pos > 0) { values[section + "\n" + line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim(); }
			}
		}

		public string GetString(string section, string key)
		{
			string value;
			if(values.TryGetValue(section + "\n" + key, out value)) { return value; }
			// A missing key reads as an empty string, which fails bool.TryParse, so GetBoolean
			// returns its default.
			return "";
		}

		public bool GetBoolean(string section, string key, bool defaultValue)
		{
			bool value;
			if(bool.TryParse(GetString(section, key), out value)) { return value; }
			return defaultValue;
		}

		public void Dispose()
		{
			values.Clear();
		}
	}
}
