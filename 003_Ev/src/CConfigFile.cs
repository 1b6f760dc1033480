/*
 * Parses an INI text file into a tree of items, lets callers read and write values by section and
 * key, and writes the tree back to disk. ParseFile reads the file line by line and ParseLine
 * classifies each line. Lines after a section header go into that header's own ArrayList, which is
 * the header item's Value and is shared with _currentAppHeader while parsing. Lines before any
 * header sit in the top-level _itemList next to the headers. GetPrivateProfileString and
 * WritePrivateProfileString find a section by name and then a key inside it. WriteToFile emits
 * each item's stored line text, so unchanged lines keep their original formatting.
 */
using System.Collections;
using System;
using System.IO;
using System.Text;

/// <summary>
/// INI 파일을 읽어 들여서 내용을 파싱한다.
/// </summary>
public class INIParser
{
	private string _filename;
	/// <summary>
	/// The child list of the section now receiving lines; once any header has been seen, parsed
	/// non-header items are added here.
	/// </summary>
	private ArrayList _currentAppHeader;
	/// <summary>
	/// Top-level items in file order: section headers plus any lines that came before the first
	/// header.
	/// </summary>
	private ArrayList _itemList = new ArrayList( );

	public INIParser( )
	{
	}
	
    public string FileName
    {
        get { return _filename; }
    }
	

	private INIItem ParseComment( string line )
	{
		// Tests the untrimmed line, so only a ';' in the first column counts as a comment here.
		if( line[ 0 ] == ';' )
		{
			return new INIItem( INIItem.ItemType.Comment, line );
		}
		else
		{
			return null;
		}
	}

	private INIItem ParseAppHeader( string originalLine, string line )
	{
		if( line[ 0 ] == '[' )
		{
			// For "[Main]" the ']' is at index 5, so Substring(1, 4) gives "Main"; with no ']' the
			// whole rest after '[' is taken and trimmed.
			int endMarkerIndex = line.IndexOf( ']' );
			// Each header gets a fresh child list that becomes its Value, so the lines that follow
			// are attached to this header.
			_currentAppHeader = new ArrayList( );

			if( endMarkerIndex == -1 )
			{
				return new INIItem( INIItem.ItemType.Application, originalLine, 
					line.Substring( 1 ).Trim( ), _currentAppHeader );
			}
			else
			{
				return new INIItem( INIItem.ItemType.Application, originalLine, 
					line.Substring( 1, endMarkerIndex - 1 ).Trim( ), _currentAppHeader );
			}
		}
		else
		{
			return null;
		}
	}

    private INIItem ParseKeyValue(string originalLine, string line)
    {
        int index = line.IndexOf('=');
        if (0 <= index)
        {
            // Only the first '=' splits the line, so "a=b=c" yields key "a" and value "b=c".
            string value = line.Substring(index + 1).Trim();
            int len = value.Length;
            // The value needs at least three characters, so a bare pair of quotes stays as it is,
            // while 'x' or "x" becomes x.
            if (2 < len)    // ""로 둘러쌓여 있는지 확인합니다.
            {
                if ((value[0] == '"' && value[len - 1] == '"') || (value[0] == '\'' && value[len - 1] == '\''))
                {
                    value = value.Substring(1, len - 2);
                }
            }
            return new INIItem(INIItem.ItemType.KeyValue, originalLine, line.Substring(0, index).Trim(), value);
        }
        else
        {
            return null;
        }
    }
 
	private INIItem ParseLine(string line)
	{
		// The trimmed copy is used to classify the line, and the untouched original is kept so it
		// can be written back verbatim.
		string tmpStr = line.Trim( );
		INIItem item;

		// Blank lines are kept as Unknown items so they survive a rewrite of the file.
		if( tmpStr.Length == 0 )
		{
			return new INIItem( INIItem.ItemType.Unknown, line );
		}

		item = ParseComment( line );
		if( item != null )
		{
			return item;
		}

		item = ParseAppHeader( line, tmpStr );
		if( item != null )
		{
			return item;
		}

		item = ParseKeyValue( line, tmpStr );
		if( item != null )
		{
			return item;
		}

		// A line that fits no recognised form is still kept word for word.
		return new INIItem( INIItem.ItemType.Unknown, line );
	}

	public bool ParseFile( string filename )
	{
		return ParseFile( filename, Encoding.Default );
	}
	
	public bool ParseFile( string filename, Encoding encoding )
	{
		_filename = filename;

		// Each parse starts from an empty top-level list.
		this._itemList.Clear( );
		
		try
		{
			FileStream fs = new FileStream( filename, FileMode.Open, FileAccess.Read );
			StreamReader sr = new StreamReader( fs, encoding );
			string line;
			INIItem item;

			// 모든 라인을 읽는다.
			while( ( line = sr.ReadLine( ) ) != null )
			{
				item = ParseLine( line );
				
				// Headers always go to the top level, and every other line goes under the most
				// recent header if there is one.
				if( item.Type == INIItem.ItemType.Application )
				{
					_itemList.Add( item );
				}
				else
				{
					if( _currentAppHeader == null )
					{
						_itemList.Add( item );
					}
					else
					{
						_currentAppHeader.Add( item );
					}
				}
			}			
			
			sr.Close( );
			fs.Close( );
        }
        catch (System.Exception)
		{
            return false;
		}
        return true;
    }

	public INIItem GetAppHeaderItem( string appName )
	{
		foreach( INIItem item in _itemList )
		{
			if( item.Type == INIItem.ItemType.Application && item.Key.Equals( appName ) )
			{
				return item;
			}
		}

		return null;
	}

	public INIItem GetKeyValueItem( ArrayList appHeader, string keyName )
	{
		foreach( INIItem item in appHeader )
		{
			if( item.Type == INIItem.ItemType.KeyValue && item.Key.Equals( keyName ) )
			{
				return item;
			}
		}

		return null;
	}
	
	/// <summary>
	/// Returns defaultString when either the section or the key is absent; names are matched
	/// case-sensitively by Equals.
	/// </summary>
	public string GetPrivateProfileString( string appName, string keyName, string defaultString )
	{
        INIItem appItem = GetAppHeaderItem(appName);

        if (appItem == null)
        {
            return defaultString;
        }

        INIItem keyValueItem = GetKeyValueItem((ArrayList)appItem.Value, keyName);

        if (keyValueItem == null)
        {
            return defaultString;
        }

        return keyValueItem.StringValue;
	}

	/// <summary>
	/// Overwrites the value of the first item whose key matches, which also rebuilds that item's
	/// line as key=value, or appends the new item otherwise; returns false only for a null list.
	/// </summary>
	private bool SetKeyValue( ArrayList applist, INIItem keyValueItem )
	{
		bool isSameKeyExist = false;

		if( applist == null )
		{
			return false;
		}
		
		foreach( INIItem item in applist )
		{
			if( item.Key.Equals( keyValueItem.Key ) )
			{
				item.Value = keyValueItem.Value;
				isSameKeyExist = true;
				
				break;
			}
		}

		if( !isSameKeyExist )
		{
			applist.Add( keyValueItem );
		}

		return true;
	}

	public bool WritePrivateProfileString( string appName, string keyName, string value )
	{
		INIItem appHeader = GetAppHeaderItem( appName );
		string appHeaderString;

		if( appHeader == null )
		{
			// Application Header를 추가한다.
			appHeaderString = String.Format( "[{0}]", appName );
			// A missing section is created and appended to the end of the top-level list, so it is
			// written after all existing sections.
			appHeader = ParseAppHeader( appHeaderString, appHeaderString );

			if( appHeader == null )
			{
				return false;
			}

			this._itemList.Add( appHeader );
		}

		_currentAppHeader = ( ArrayList )appHeader.Value;

		// Reusing ParseKeyValue trims the key and value and strips matching surrounding quotes,
		// just as reading does.
		string lineString = String.Format( "{0}={1}", keyName, value );
		INIItem keyValue = ParseKeyValue( lineString, lineString );

		SetKeyValue( _currentAppHeader, keyValue );

		return true;
	}

	public bool WriteToFile( )
	{
		return WriteToFile( this._filename, Encoding.Default );
	}

	public bool WriteToFile( Encoding encoding )
	{
		if( _filename == null )
		{
			return false;
		}

		return WriteToFile( this._filename, encoding );
	}

	public bool WriteToFile( string filename )
	{
		return WriteToFile( filename, Encoding.Default );
	}

	public bool WriteToFile( string filename, Encoding encoding )
	{
		try
		{
			// FileMode.Create overwrites any existing file with the same name.
			FileStream fs = new FileStream( filename, FileMode.Create, FileAccess.Write );
			StreamWriter sw = new StreamWriter( fs, encoding );

			foreach( INIItem item in _itemList )
			{
				// Each section's child lines are written directly after its header line.
				sw.WriteLine( item.ToOriginalString( ) );

				if( item.Type == INIItem.ItemType.Application )
				{
					ArrayList list = ( ArrayList )item.Value;

					foreach( INIItem subItem in list )
					{
						sw.WriteLine( subItem.ToOriginalString( ) );
					}
				}
			}

			sw.Close( );
			fs.Close( );
        }
        catch ( System.Exception  )
		{
            return false;
		}
       return true;
    }
}

/// <summary>
/// INI 파일의 각각의 요소에 대한 정보를 나타낸다.
/// </summary>
public class INIItem
{
	public enum ItemType
	{
		Unknown,
		Comment,
		Application,
		KeyValue,
	}

	private ItemType	_type = ItemType.Unknown;
	private string		_originalLine = string.Empty;
	private string		_key = string.Empty;
	private object		_value = string.Empty;

	/// <summary>
	/// Unknown and comment lines store their whole text as Value with an empty key, and ToString
	/// returns that text unchanged.
	/// </summary>
	public INIItem( ItemType type, string originalLine )
		: this( type, originalLine, string.Empty, originalLine )
	{
	}

	public INIItem( ItemType type, string originalLine, string key, object value )
	{
		this._type = type;
		this._originalLine = originalLine;
		this._key = key;
		this._value = value;
	}
	
    public ItemType Type
    {
        get { return this._type; }
    }

	public string OriginalLine
	{
		get { return this._originalLine; }
	}

	public string Key
	{
		get { return this._key; }
	}

	public object Value
	{
		get
		{
			return this._value;
		}
		set
		{
			this._value = value;
			// Rebuilds the stored line from the key and new value, so an edited item is written as
			// key=value instead of its old text.
			this._originalLine = ToString( );
		}
	}

	public string StringValue
	{
		// The cast fails for header items, whose Value is an ArrayList.
		get { return ( string )_value; }
	}

	public override string ToString( )
	{
		switch( _type )
		{
		case ItemType.Unknown:
		case ItemType.Comment:
			return ( string )_value;
		case ItemType.Application:
			return String.Format( "[{0}]", _key );
		case ItemType.KeyValue:
			return String.Format( "{0}={1}", _key, _value );
		}

		return String.Empty;
    }
	
	public string ToOriginalString( )
	{
		return _originalLine;
	}
}
