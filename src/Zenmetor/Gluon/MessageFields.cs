/*
 * Converts message objects to System.Text.Json nodes and back by reflection over their fields,
 * walking each class and its base classes. ToJson tests a value's kind in a fixed order and
 * otherwise writes a JSON object of its fields. FromJson mirrors this by target type, and for
 * plain classes it builds an instance and calls Fill, which sets only the fields the JSON names.
 * Both directions use NameOf, so a field's JSON key drops one leading "m_" or "_".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace zenmetor.Gluon
{
	/// <summary>
	/// Maps a message's fields to JSON and back. A field is named without its "_" or "m_" prefix,
	/// which gives the names of the messages' properties (m_loginId is "loginId").
	/// </summary>
	public static class MessageFields
	{
		/// <summary>
		/// Includes private fields but is DeclaredOnly, so FieldsOf must walk the base types itself
		/// to reach inherited fields.
		/// </summary>
		private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		public static string NameOf(FieldInfo field)
		{
			string name = field.Name;
			if (name.StartsWith("m_"))
			{
				// "m_" is tested first: "m_x" gives "x", "_x" gives "x", "__x" gives "_x", and "x"
				// stays "x".
				return name.Substring(2);
			}
			return name.StartsWith("_") ? name.Substring(1) : name;
		}

		private static IEnumerable<FieldInfo> FieldsOf(Type type)
		{
			// Stops at object; if a class and its base both yield the same key, ToJson keeps the
			// base's value, which is written later.
			for (; type != null && type != typeof(object); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(Instance))
				{
					// Skips compiler-made fields, such as auto-property backing fields, and
					// delegate-typed fields, so a message's onResponse never reaches the JSON.
					if (!field.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), false) && !typeof(Delegate).IsAssignableFrom(field.FieldType))
					{
						yield return field;
					}
				}
			}
		}

		public static JsonNode ToJson(object value)
		{
			if (value == null)
			{
				return null;
			}
			if (value is JsonNode)
			{
				// The node is cloned because a JsonNode can belong to only one parent.
				return ((JsonNode)value).DeepClone();
			}
			if (value is string)
			{
				return JsonValue.Create((string)value);
			}
			// bool is tested before the primitive check, which would otherwise turn it into 1 or
			// 0.
			if (value is bool)
			{
				return JsonValue.Create((bool)value);
			}
			if (value.GetType().IsPrimitive || value is decimal)
			{
				// The remaining primitives and decimal become doubles: an int 5 becomes 5, and
				// long values above 2^53 can lose precision.
				return JsonValue.Create(Convert.ToDouble(value));
			}
			if (value is SystemSafeObject)
			{
				// Raw server JSON is parsed back into a node rather than quoted as text.
				return JsonNode.Parse(value.ToString());
			}
			if (value is Enum || value is SystemSafeString)
			{
				// Enums are written by name, so AttributeKind.PLAYER becomes "PLAYER".
				return JsonValue.Create(value.ToString());
			}
			if (value is DateTime)
			{
				// Uses the round-trip "o" format, which GetDateTime in FromJson reads back.
				return JsonValue.Create(((DateTime)value).ToString("o"));
			}
			// Dictionaries are checked before IEnumerable, which they also implement; keys become
			// strings via ToString.
			if (value is IDictionary)
			{
				JsonObject map = new JsonObject();
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					map[entry.Key.ToString()] = ToJson(entry.Value);
				}
				return map;
			}
			if (value is IEnumerable)
			{
				JsonArray list = new JsonArray();
				foreach (object item in (IEnumerable)value)
				{
					list.Add(ToJson(item));
				}
				return list;
			}
			JsonObject fields = new JsonObject();
			foreach (FieldInfo field in FieldsOf(value.GetType()))
			{
				fields[NameOf(field)] = ToJson(field.GetValue(value));
			}
			return fields;
		}

		/// <summary>Sets each field of target that values names.</summary>
		public static void Fill(object target, IDictionary<string, JsonElement> values)
		{
			foreach (FieldInfo field in FieldsOf(target.GetType()))
			{
				JsonElement value;
				// Fields absent from values keep their current value; present ones are
				// overwritten, even by null.
				if (values.TryGetValue(NameOf(field), out value))
				{
					field.SetValue(target, FromJson(value, field.FieldType));
				}
			}
		}

		public static object FromJson(JsonElement value, Type type)
		{
			if (value.ValueKind == JsonValueKind.Null || value.ValueKind == JsonValueKind.Undefined)
			{
				// JSON null gives null for reference types and the zero value for value types,
				// such as 0 for int.
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (type == typeof(string))
			{
				// A non-string JSON value read into a string field keeps its raw text, so 42
				// becomes "42".
				return value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
			}
			if (type == typeof(SystemSafeString))
			{
				return new SystemSafeString(value.GetString());
			}
			if (type == typeof(SystemSafeObject))
			{
				return new SystemSafeObject(value.GetRawText());
			}
			if (type == typeof(object))
			{
				return JsonSerializer.Deserialize<object>(value.GetRawText());
			}
			if (type.IsEnum)
			{
				// Accepts either the name, as in "PLAYER", or the number, as in 0.
				return value.ValueKind == JsonValueKind.String ? Enum.Parse(type, value.GetString()) : Enum.ToObject(type, value.GetInt64());
			}
			if (type == typeof(DateTime))
			{
				return value.GetDateTime();
			}
			if (type == typeof(bool))
			{
				return value.GetBoolean();
			}
			if (type.IsPrimitive || type == typeof(decimal))
			{
				// Numbers are read as double and then converted, so 2.6 read into an int becomes
				// 3.
				return Convert.ChangeType(value.GetDouble(), type);
			}
			if (type.IsArray)
			{
				Array array = Array.CreateInstance(type.GetElementType(), value.GetArrayLength());
				int i = 0;
				foreach (JsonElement item in value.EnumerateArray())
				{
					array.SetValue(FromJson(item, type.GetElementType()), i++);
				}
				return array;
			}
			// Passing true allows a non-public parameterless constructor; a type with no
			// parameterless constructor at all fails here.
			object result = Activator.CreateInstance(type, true);
			if (result is IDictionary)
			{
				Type valueType = type.IsGenericType ? type.GetGenericArguments()[1] : typeof(object);
				foreach (JsonProperty property in value.EnumerateObject())
				{
					((IDictionary)result)[property.Name] = FromJson(property.Value, valueType);
				}
				return result;
			}
			if (result is IList)
			{
				// The item type is the first generic argument, for example AttributeIdentifier for
				// List<AttributeIdentifier>.
				Type itemType = type.IsGenericType ? type.GetGenericArguments()[0] : typeof(object);
				foreach (JsonElement item in value.EnumerateArray())
				{
					((IList)result).Add(FromJson(item, itemType));
				}
				return result;
			}
			// Anything else is read as a JSON object whose properties fill the matching fields.
			Dictionary<string, JsonElement> fields = new Dictionary<string, JsonElement>();
			foreach (JsonProperty property in value.EnumerateObject())
			{
				fields[property.Name] = property.Value;
			}
			Fill(result, fields);
			return result;
		}
	}
}
