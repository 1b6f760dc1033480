/*
 * Checks and masks text against three word lists read from GameMain.instance.slangData, treating
 * each entry as a regular expression pattern. The nickname and block lists give a pass or fail
 * result, while the chat list masks each match with asterisks.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

// 이 인터페이스를 구현한 클래스를 통해 금칙어를 체크하는 모듈입니다.
// The module checks the slang chars(used by China)
// by a class implementing the interface of ISlangFilter.
public class ChinaSlangFilter : ISlangFilter
{
    public List<string> slangData = new List<string>();
    private bool isRegexCompiled = false;
    private List<Regex> regexes = new List<Regex>();
    private delegate MatchEvaluator Mask(Match match);

    public bool NickNameFilter(string input)
    {
        // Each call reassigns the public slangData field, so that field holds whichever list was
        // used last.
        slangData = GameMain.instance.slangData.nickname;

        foreach(string word in slangData) 
        {
            Match result = Regex.Match(input, word);
            if(result.Value!=string.Empty) 
            {
                return false;
            }
        }            
        return true;
    }

    public bool BlockFilter(string input)
    {
        slangData = GameMain.instance.slangData.block;

        foreach(string word in slangData) {
           Match result = Regex.Match(input, word);
           if(result.Value!=string.Empty) {
               return false;
           }
        }
        return true;
    }

    public string ReplaceFilter(string input)
    {
        // The chat list is read and compiled only on the first call, and later calls reuse the
        // cached regexes, so changes to that list are not seen.
        if(!isRegexCompiled) 
        {
            slangData = GameMain.instance.slangData.chat;
            foreach(string word in slangData) {               
               regexes.Add(new Regex(word, RegexOptions.Compiled));
            }
            isRegexCompiled = true;
        } 

        foreach(Regex regex in regexes)
        {
            // Each match becomes asterisks of equal length, so a pattern matching "abc" in "xabcx"
            // yields "x***x". Patterns run in list order over the already-masked text.
            input = regex.Replace(input, (Match x) => new string('*', x.Value.Length));
        }
        return input;
    }
}
