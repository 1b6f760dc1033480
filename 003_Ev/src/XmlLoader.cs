/*
 * Fills objects' public fields from XML by reflection, steered by the XmlOperator attributes
 * placed on those fields and classes. XmlLoader.Load picks the starting element, then
 * LoadRecursive walks the fields: XmlValueSet fields are descended into or filled as Dictionary
 * entries, and XmlValue fields get text converted by ChangeType. Whole documents come from the
 * replaceable loadUnit and are cached in one static dictionary keyed by xmlType. That cache is
 * shared by every XmlLoader and stays until Clear or UnLoad removes entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

/// <summary>
/// Reads XML text from an asset bundle, passing the bundle-side name and the asset name straight to
/// AssetBundleMgr.
/// </summary>
public class AssetBundleLoadUnit :XMLLoadUnit
{
	private UnityEngine.TextAsset m_TextAsset = null;

	public AssetBundleLoadUnit() {}

	public override byte[] bytes { get { return ( null == m_TextAsset ) ? null : m_TextAsset.bytes; } }

	public override string text { get { return ( null == m_TextAsset ) ? null : m_TextAsset.text; } }

	public override void Load( string assetName, string xmlAssetName )
	{
		// The field is overwritten before the check, so a failed lookup also drops any earlier
		// asset and bytes and text then return null.
		m_TextAsset = AssetBundleMgr.instance.GetAsset( assetName, xmlAssetName, typeof(UnityEngine.TextAsset) ) as UnityEngine.TextAsset;
		if ( null == m_TextAsset )
		{
			DebugFileLogger.LogError( "null == m_TextAsset" );
			return;
		}
	}
}

public class ResourLoadUnit :XMLLoadUnit
{
	private UnityEngine.TextAsset m_TextAsset = null;

	public ResourLoadUnit() {}

	public override byte[] bytes { get { return ( null == m_TextAsset ) ? null : m_TextAsset.bytes; } }

	public override string text { get { return ( null == m_TextAsset ) ? null : m_TextAsset.text; } }

	public override void Load( string assetName, string xmlAssetName )
	{
		// Only the first argument is used as the Resources path; the xmlType argument is ignored
		// here.
		m_TextAsset = UnityEngine.Resources.Load( assetName, typeof(UnityEngine.TextAsset) ) as UnityEngine.TextAsset;
		if ( null == m_TextAsset )
		{
			DebugFileLogger.LogError( "null == m_TextAsset" );
			return;
		}
	}
}

/// <summary>
/// Serves the content of an already-downloaded WWW, so every uncached xmlType read through this
/// unit gets the same text.
/// </summary>
public class FileLoadUnit :XMLLoadUnit
{
	private UnityEngine.WWW m_File = null;

	public FileLoadUnit( UnityEngine.WWW file )
	{
		if ( null == file )
		{
			return;
		}
		m_File = file;
	}

	/// <summary>
	/// The wrapped WWW is disposed only when the garbage collector finalizes this unit, not when
	/// loading finishes.
	/// </summary>
	~FileLoadUnit()
	{
		if ( null != m_File )
		{
			m_File.Dispose();
			m_File = null;
		}
	}

	public override byte[] bytes { get { return ( null == m_File ) ? null : m_File.bytes; } }

	public override string text { get { return ( null == m_File ) ? null : m_File.text; } }

	/// <summary>
	/// Does nothing because the content was supplied to the constructor.
	/// </summary>
	public override void Load( string assetName, string xmlAssetName )
	{
	}
}

public class XmlLoader
{
	/// <summary>
	/// When true, each load step and each parsed dictionary key is written to the debug log.
	/// </summary>
	public static bool DebugMessage = false;
	/// <summary>
	/// Public so callers can swap the source, for example to a ResourLoadUnit or FileLoadUnit,
	/// before calling Load.
	/// </summary>
	public XMLLoadUnit loadUnit = new AssetBundleLoadUnit();

	/// <summary>
	/// Maps xmlType to its parsed document root and is shared across all XmlLoader instances.
	/// </summary>
	static Dictionary<string, XElement> xmlDictionary = new Dictionary<string, XElement>();

	/// <summary>
	/// Visits every public field of cur and every attribute on it, reading relative to element;
	/// nothing happens when element is null or IsEmpty.
	/// </summary>
	void LoadRecursive( object cur, XElement element )
	{
		if ( element == null ||element.IsEmpty)
		{
			return;
		}

		var fs = cur.GetType().GetFields();
		XElement root = element;
		foreach ( var sf in fs )
		{
			var attrs = sf.GetCustomAttributes( false );
			foreach ( var attr in attrs )
			{
				// Each attribute starts again from the element passed in, because a previous
				// attribute may have switched element to another document.
				element = root;
				if ( attr is XmlOperator.XmlValueSet )
				{
					var setAttr = attr as XmlOperator.XmlValueSet;
					string movement = ".";
					// A non-empty xmlType makes this field read from the root of that document
					// rather than from the current element.
					if ( setAttr.xmlType != null && setAttr.xmlType.Length > 0 )
					{

						if ( !xmlDictionary.TryGetValue( setAttr.xmlType, out element ) )
						{
							if ( null == loadUnit )
							{
								DebugFileLogger.LogError( null == loadUnit );
								return;
							}

							loadUnit.Load( setAttr.xmlAssetName, setAttr.xmlType );
							if ( null == loadUnit )
							{
								DebugFileLogger.LogError( "null == textAsset " + setAttr.xmlType );
							}

							// Unlike the public Load, which reads bytes with byte-order-mark
							// detection, this path parses the text string.
							element = XElement.Parse(loadUnit.text);
							xmlDictionary[setAttr.xmlType] = element;

							if( DebugMessage )
							{
								DebugFileLogger.Log( "Load OK " + setAttr.xmlType );
							}
						}
					}
					if ( sf.FieldType.IsGenericType && sf.FieldType.GetGenericTypeDefinition() == typeof( Dictionary<,> ) )
					{
						if( DebugMessage )
						{
							DebugFileLogger.Log( "Load OK Dictionary Type " );
						}

						var elementType = sf.FieldType.GetGenericArguments();
						if( DebugMessage )
						{
							DebugFileLogger.Log( "path " + movement + " " + setAttr.movement + " " + elementType.ToString() );
						}
						var listElement = element.XPathSelectElements( movement + setAttr.movement + "/*" );
						if ( DebugMessage )
						{
							DebugFileLogger.Log( "list count " + listElement.ToList().Count );
						}
						// Select is lazy, so parsing, instance creation and recursion run during
						// the foreach below.
						var value = listElement.Select( x =>
						{
							object[] container = new object[2];
							try
							{
								// The key is the element name without its first character, so
								// <i12> gives key 12; a non-numeric name logs its ancestry path
								// and leaves the key null.
								container[0] = int.Parse( x.Name.LocalName.Substring( 1 ) );
								if ( DebugMessage )
								{
									DebugFileLogger.Log( x.Name.LocalName.Substring( 1 ) + " " + container[0].ToString() );
								}
							}
							catch
							{
								string path = string.Empty;
								for ( var tmp = x; tmp != null; tmp = tmp.Parent ) { path = string.Concat( path, "<=", tmp.Name ); }
								DebugFileLogger.LogWarning( "XML_ERROR:" + path );
							}

							// The dictionary's value type needs a public parameterless
							// constructor, and the new instance is filled from the child element
							// by recursion.
							container[1] = Activator.CreateInstance( elementType[1] );
							if ( DebugMessage )
							{
								DebugFileLogger.Log( container[1].ToString() );
							}
							LoadRecursive( container[1], x );
							return container;
						} );
						foreach ( var v in value )
						{
							try
							{
								// Adds into the dictionary object already held by the field; a
								// duplicate or null key throws and is logged as a warning instead
								// of stopping the load.
								sf.FieldType.GetMethod( "Add" ).Invoke( sf.GetValue( cur ), v );
							}
							catch ( Exception )
							{
								DebugFileLogger.LogWarning( "XML_ERROR:Value:" + v[0] + ", " + v[1] + ", " + cur.GetType() );
							}
						}
					}
					else
					{
						// Descends into the object the field already holds, filling its own
						// attributed fields from the element at the given path.
						LoadRecursive( sf.GetValue( cur ),
						                    element.XPathSelectElement( movement + setAttr.movement ) );
					}

				}
				else if ( attr is XmlOperator.XmlValue )
				{
					var tryAttr = attr as XmlOperator.XmlValue;
					string movement = ".";
					if ( tryAttr.xmlType != null && tryAttr.xmlType.Length > 0 )
					{
						
						if ( !xmlDictionary.TryGetValue( tryAttr.xmlType, out element ) )
						{
							loadUnit.Load( tryAttr.xmlAssetName, tryAttr.xmlType );
							if ( null == loadUnit )
							{
								DebugFileLogger.LogError( "null == textAsset " + tryAttr.xmlType );
							}

							element = XElement.Parse(loadUnit.text);
							xmlDictionary[tryAttr.xmlType] = element;

							if( DebugMessage )
							{
								DebugFileLogger.Log( "Load OK " + tryAttr.xmlType );
							}
						}
					}
					// When the path matches no nodes the field keeps its current value.
					if ( ( element.CreateNavigator().Evaluate( movement + tryAttr.movement ) as XPathNodeIterator ).Count == 0 )
						continue;
					var valueTypeString = ( element.CreateNavigator().Evaluate( movement + tryAttr.movement ) as XPathNodeIterator ).Cast<XPathNavigator>().Select( x => x.Value );
					if ( tryAttr.commaSeparated )
					{
						// Only the first matched node is split, so "1,2,3" becomes three strings
						// and any further nodes are ignored.
						valueTypeString = valueTypeString.FirstOrDefault().Split( ',' );
					}
					if ( sf.FieldType.IsArray )
					{
						Type elementType = sf.FieldType.GetElementType();
						var value = valueTypeString.Select( x =>
													ChangeType( x, elementType ) );
						// Enumerable.Cast and ToArray are called through reflection so the result
						// is a typed array such as int[] that SetValue accepts, not object[].
						var cast = typeof( Enumerable ).GetMethod( "Cast", new Type[] { typeof( IEnumerable ) } ).MakeGenericMethod( new Type[] { elementType } ).Invoke( null, new object[] { value } );
						var array = typeof( Enumerable ).GetMethod( "ToArray" ).MakeGenericMethod( new Type[] { elementType } ).Invoke( null, new object[] { cast } );
						sf.SetValue( cur, array );
					}
					else
					{
						// For single values only the first matched node's text is used.
						sf.SetValue( cur, ChangeType( valueTypeString.FirstOrDefault(), sf.FieldType ) );
					}
				}
			}
		}
	}

	/// <summary>
	/// Turns one XML string into the field's type, returning null where a conversion fails in the
	/// Color and general cases.
	/// </summary>
	private object ChangeType( string cur, Type targetType )
	{
		if ( targetType.IsEnum )
		{
			// Enum.Parse is case-sensitive here and also accepts numeric strings.
			return Enum.Parse( targetType, cur );
		}
        else if(targetType == typeof(UnityEngine.Vector3))
        {
            System.Text.RegularExpressions.Regex reg;
            reg = new System.Text.RegularExpressions.Regex(@"\(([^)]*)\)");
            // Parentheses are stripped, so "(1, 2.5, 3)" becomes "1, 2.5, 3" and parses with the
            // invariant culture to (1, 2.5, 3); extra components are ignored.
            cur = reg.Replace(cur, "$1");
            var numbers = cur.Split(',').Select(v => Convert.ToSingle(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return new UnityEngine.Vector3(numbers[0],numbers[1],numbers[2]);
        }
        else if(targetType == typeof(UnityEngine.Color))
        {
            var colorReg = new System.Text.RegularExpressions.Regex(@"\(([^)]*)\)");
            cur = colorReg.Replace(cur, "$1");
            var colorValueList = cur.Split(',').Select(v => Convert.ToSingle(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            // Colors need exactly four components, for example "(1,0,0,1)"; any other count
            // returns null.
            if(colorValueList.Length != 4)
            {
                return null;
            }
            return new UnityEngine.Color(colorValueList[0],colorValueList[1],colorValueList[2],colorValueList[3]);           
        }
        else
        {
			try
			{
				// No format provider is passed, so numbers here parse with the current culture,
				// unlike the Vector3 and Color cases.
				return Convert.ChangeType( cur, targetType );
			}
			catch
			{
				return null;
			}
		}

	}

	/// <summary>
	/// Uses the attribute given, or else the first XmlValueSet on cur's class, to find the starting
	/// element, then fills cur through LoadRecursive.
	/// </summary>
	public void Load( object cur, XmlOperator.XmlValueSet attr )
	{
		var attrs = cur.GetType().GetCustomAttributes( false );
		XElement element = null;
		string movement = ".";
		var setAttr = attr != null ? attr : attrs.FirstOrDefault( x => x is XmlOperator.XmlValueSet ) as XmlOperator.XmlValueSet;
		if ( null == setAttr )
		{
			DebugFileLogger.LogError( "setAttr == null" );
			return;
		}

		if ( setAttr.xmlType != null && setAttr.xmlType.Length > 0 )
		{
			if( DebugMessage )
			{
				DebugFileLogger.Log( "setAttr.xmlType != null && setAttr.xmlType.Length != 0" );
			}

			if ( !xmlDictionary.TryGetValue( setAttr.xmlType, out element ) )
			{
				loadUnit.Load( setAttr.xmlAssetName, setAttr.xmlType );
				if ( null == loadUnit )
				{
					DebugFileLogger.LogError( "null == loadUnit " + setAttr.xmlType );
				}
				if( DebugMessage )
				{
					DebugFileLogger.Log( loadUnit.text );
				}

				// The stream reader detects the encoding from a byte-order mark when one is
				// present.
				var strm = new System.IO.MemoryStream(loadUnit.bytes);
				element = XElement.Load(new System.IO.StreamReader(strm, true));
				xmlDictionary[setAttr.xmlType] = element;
				strm.Dispose();
				strm = null;
				if( DebugMessage )
				{
					DebugFileLogger.Log( "Load OK " + setAttr.xmlType + " " + element.ToString() );
				}
			}
		}

		// Movement is appended to ".", so it should begin with a slash: "/Root/Data" gives
		// "./Root/Data".
		movement += setAttr.movement;
		if( DebugMessage )
		{
			DebugFileLogger.Log( "setAttr.movement " + setAttr.movement + " " + movement );
		}

		LoadRecursive( cur, element.XPathSelectElement( movement ) );
	}

	/// <summary>
	/// Empties the whole document cache so later loads read through loadUnit again.
	/// </summary>
	public static void Clear()
	{
		if ( null != xmlDictionary )
		{
			xmlDictionary.Clear();
		}
	}

	/// <summary>
	/// Drops one cached document; an unknown key is silently ignored.
	/// </summary>
	public static void UnLoad( string xmlType )
	{
		if ( string.IsNullOrEmpty( xmlType ) )
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty( xmlType )");
			return;
		}

		if ( null == xmlDictionary )
		{
			return;
		}

		if ( !xmlDictionary.ContainsKey( xmlType ) )
		{
			return;
		}

		xmlDictionary.Remove( xmlType );
	}
}

/// <summary>
/// Attributes that tell XmlLoader where each field's data lives.
/// </summary>
public static class XmlOperator
{
	public abstract class XmlValueSkeleton :Attribute
	{
		/// <summary>
		/// XPath fragment appended to "." relative to the current element.
		/// </summary>
		public string movement;
		public string xmlType = string.Empty;
		/// <summary>
		/// Passed as the first argument to loadUnit.Load, which is the bundle-side name or the
		/// Resources path depending on the unit.
		/// </summary>
		public string xmlAssetName = "XML";

		public XmlValueSkeleton( string _movement )
		{
			movement = _movement;
		}
	}

	[System.AttributeUsage( System.AttributeTargets.Field | System.AttributeTargets.Class )]
	public class XmlValue :XmlValueSkeleton
	{
		public bool commaSeparated = false;
		public XmlValue( string _movement ) : base( _movement ) {}
	}
	[System.AttributeUsage( System.AttributeTargets.Field | System.AttributeTargets.Class )]
	public class XmlValueSet :XmlValueSkeleton
	{
		public XmlValueSet( string _movement ) : base( _movement ) {}
	}

	[System.AttributeUsage( System.AttributeTargets.Field | System.AttributeTargets.Class )]
	public class XmlAppendedValue :XmlValue
	{
		/// <summary>
		/// Reads the Value attribute of the element at xpath, and because it derives from XmlValue
		/// it is handled by the same branch.
		/// </summary>
		public XmlAppendedValue( string xpath )
			: base( xpath + "/@Value" )
		{
		}
	}
}
