/*
 * Loads a slang word list from the "slang" text resource into a static list and uses it to mask or
 * reject text. LoadLocal must run before the checks; until then the list is empty and every input
 * passes unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Net.Security;

using UnityEngine;



// 로컬 config 에서 목록 읽어 들임
public class SlangFilter : MonoBehaviour {

    /// <summary>
    /// Shared by all instances and static calls; each LoadLocal call appends to it, and it is
    /// cleared when the application quits.
    /// </summary>
    static List<string> m_slang_word = new List<string>();

    void OnApplicationQuit()
    {
        if (m_slang_word != null)
            m_slang_word.Clear();
    }

    public static void LoadLocal()
    {
        TextAsset s = Resources.Load("slang") as TextAsset;
        if (s == null)
        {
            DebugFileLogger.LogError("slang == null");
            return;
        }

        ByteReader reader = new ByteReader(s);
        if (reader == null)
        {
            DebugFileLogger.LogError("null == reader");
            return;
        }


        string line = null;
        while ((line = reader.ReadLine()) != null)
        {
            string word = line.Trim();
            if (word.Length > 0)
                m_slang_word.Add(word);
        }

        // Sorts the longest words first, so a long word is masked before a shorter word inside it
        // can break it up. With "abc" and "ab", "abc" becomes "***" rather than "**c".
        m_slang_word.Sort(
           delegate(string x, string y)
           {
               return y.Length - x.Length;
           });
    }

    public static string CheckSlang(string input)
    {
        string s;
        // Matching runs on a lowercased copy while masks go into the original text, so the output
        // keeps its case; list words must be lowercase to match.
        s = input.ToLower();
        bool bFound;
        int i, j;
        
        for (i = 0; i < m_slang_word.Count; i++)
        {
            bFound = false;
            char[] strBuf = input.ToCharArray();
            while (s.Contains(m_slang_word[i]))
            {
                char[] sTemp = s.ToCharArray();
                
                int nIndex = s.IndexOf(m_slang_word[i]);
                for (j = 0; j < m_slang_word[i].Length; j++)
                {
                    strBuf[nIndex] = '*';
                    // Masking the lowercased copy too removes the found occurrence, which lets the
                    // while loop move to the next one and end.
                    sTemp[nIndex++] = '*';
                }
                s = new string(sTemp);
                bFound = true;
            }
            if (bFound)
                input = new string(strBuf);
        }

        return input;
    }

    //입력된 이름에 욕설이 있는지 체크.
    public static bool CheckSlangName(string input)
    {
        string s;
        s = input.ToLower();
        int i;

        for (i = 0; i < m_slang_word.Count; i++)
        {
            // Returns on the first hit, so the loop body never repeats.
            while (s.Contains(m_slang_word[i]))
            {
                return false;
            }
        }

        return true;
    }

    
}
