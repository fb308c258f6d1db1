/*
 * Holds an INI file in memory as parallel lists of section names and per-section key/value
 * dictionaries, which the constructor loads when the file exists. Write, Read and Delete change
 * only this copy, and the typed overloads go through the string versions. Free rewrites the whole
 * file from the lists, so anything the parser skipped, such as lines before the first section, is
 * lost on save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Meltalix;

/// <summary>
/// Speichern und Lesen von Daten aus einer INI-Datei
/// </summary>
public class IniFile
{
  /// <summary>
  /// Set only in the constructor, so it stays false after Free creates the file.
  /// </summary>
  public bool exists; // Datei vorhanden?

  private string path;

  /// <summary>
  /// Sections[i] names the dictionary at Pairs[i]; every add and remove changes both lists at the
  /// same index.
  /// </summary>
  private List<string> Sections = new List<string>();
  private List<object> Pairs = new List<object>();

  public IniFile(string path)
  {
    this.path = path;
    exists = File.Exists(path);
    StreamReader reader = null;
    if (exists)
    {
      try
      {
        // ------ INI-Datei lesen ------
        reader = File.OpenText(path);
        while (!reader.EndOfStream)
        {
          string line = reader.ReadLine();
          if (line.Length == 0) continue;
          // The name drops the first and last character, so "[Main]" gives "Main".
          if (line[0].ToString().Equals("["))
          {
            Sections.Add(line.Substring(1, line.Length - 2));
            Pairs.Add(new Dictionary<string, string>());
          }
          else if (Sections.Count > 0 && line.IndexOf("=") > -1)
          {
            // Splits at the first '=' and trims both sides, so " a = b=c" gives key "a" and value
            // "b=c"; a key repeated in one section makes Add throw.
            string key = line.Substring(0, line.IndexOf("=")).Trim();
            string val = line.Substring(line.IndexOf("=") + 1).Trim();
            ((Dictionary<string, string>)Pairs[Pairs.Count - 1]).Add(key, val);
          }
        }
      }
      finally
      {
        if (reader != null)
        {
          reader.Close();
        }
      }
    }
  }

  public void Free()
  {
    StreamWriter writer = null;
    try
    {
      // ------ INI-Datei schreiben ------
      writer = new StreamWriter(path, append: false, Encoding.UTF8);
      // Overwrites the file, writing each section header followed by its pairs as key=value.
      for (int i = 0; i < Sections.Count; i++)
      {
        writer.WriteLine("[" + Sections[i] + "]");
        foreach (KeyValuePair<string, string> item in (Dictionary<string, string>)Pairs[i])
        {
          writer.WriteLine(item.Key + "=" + item.Value);
        }
      }
    }
    finally
    {
      if (writer != null)
      {
        writer.Close();
      }
    }
  }

  public void Write(string section, string key, bool val)
  {
    // Stored as "True" or "False", which the bool Read parses back.
    Write(section, key, val ? bool.TrueString : bool.FalseString);
  }

  public void Write(string section, string key, int val)
  {
    Write(section, key, val.ToString());
  }

  public void Write(string section, string key, float val)
  {
    Write(section, key, val.ToString());
  }

  public void Write(string section, string key, string val)
  {
    int sect = Sections.IndexOf(section);
    // A new section goes to the end of both lists, so the lookup below returns Count - 1.
    if (sect == -1)
    {
      Sections.Add(section);
      Pairs.Add(new Dictionary<string, string>());
      sect = Sections.IndexOf(section);
    }

    Dictionary<string, string> pair = (Dictionary<string, string>)Pairs[sect];
    if (pair.ContainsKey(key))
    {
      pair[key] = val;
    }
    else
    {
      pair.Add(key, val);
    }
  }

  public bool Read(string section, string key, bool value = true)
  {
    bool result = value;
    // Empty text counts as absent, so a missing key, an empty value and text that bool.Parse
    // rejects all return the default.
    string tmp = Read(section, key, "");
    if (tmp != "")
    {
      try
      {
        result = bool.Parse(tmp);
      }
      catch (Exception)
      {
        result = value;
      }
    }
    return result;
  }

  public int Read(string section, string key, int value = 0)
  {
    int result = value;
    // For example "12" gives 12, while "" or "abc" give the default.
    string tmp = Read(section, key, "");
    if (tmp != "")
    {
      try
      {
        result = int.Parse(tmp);
      }
      catch (Exception)
      {
        result = value;
      }
    }
    return result;
  }

  public string Read(string section, string key, string value = "")
  {
    // Unlike the typed reads, a stored empty value returns "" here, not the default.
    string result = value;
    int sect = Sections.IndexOf(section);
    if (sect > -1)
    {
      Dictionary<string, string> pair = (Dictionary<string, string>)Pairs[sect];
      if (pair.ContainsKey(key))
      {
        result = pair[key];
      }
    }
    return result;
  }

  public void Delete(bool silent = false)
  {
    Delete(null, null, silent);
  }

  public void Delete(string section, bool silent = false)
  {
    Delete(section, null, silent);
  }

  public void Delete(string section, string key, bool silent = false)
  {
    // Both null clears everything; silent matters only for a key given without a section.
    if (section == null && key == null)
    {
      // --- Alle Daten löschen ---
      for (int i = 0; i < Sections.Count; i++)
      {
        ((Dictionary<string, string>)Pairs[i]).Clear();
      }
      Sections.Clear();
      Pairs.Clear();
    }
    else if (section != null && key == null)
    {
      // --- Eine Sektion löschen ---
      int sect = Sections.IndexOf(section);
      if (sect > -1)
      {
        ((Dictionary<string, string>)Pairs[sect]).Clear();
        Sections.RemoveAt(sect);
        Pairs.RemoveAt(sect);
      }
    }
    else if (section != null && key != null)
    {
      // --- Einen Schlüssel löschen ---
      int sect = Sections.IndexOf(section);
      if (sect > -1)
      {
        ((Dictionary<string, string>)Pairs[sect]).Remove(key);
      }
    }
    else if (!silent)
    {
      try
      {
        // Thrown and caught at once only to show the message in a dialog.
        throw new Exception("ungültige Parameter.");
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
      }
    }
  }
}
