/*
 * Declares callback shapes: exporters write an object to a JsonWriter, importers convert input to
 * a value, factories create wrappers.
 */
using UnityEngine;

namespace LitJson
{
	internal delegate void ExporterFunc(object obj, JsonWriter writer);
	public delegate void ExporterFunc<T>(T obj, JsonWriter writer);

	internal delegate object ImporterFunc(object input);

	public delegate TValue ImporterFunc<TJson, TValue>(TJson input);

	public delegate IJsonWrapper WrapperFactory();
}
