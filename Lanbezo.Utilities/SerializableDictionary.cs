/*
 * A dictionary that XmlSerializer can read and write as a sequence of item elements, each holding
 * a key element and a value element serialized with XmlSerializer instances for the key and value
 * types. It also renders itself as C# initializer text for Extension.AppendValue through
 * IGetFieldValueString, and it can be flattened into a string-to-string dictionary.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lanbezo.Utilities.Interfaces;

#endregion

namespace Lanbezo.Utilities
{
	[Serializable]
	[XmlRoot("dictionary")]
	public class SerializableDictionary< TKey, TValue > 
		: Dictionary< TKey, TValue >,
		  IXmlSerializable, 
		  IGetFieldValueString
	{

		public SerializableDictionary() { }
		public SerializableDictionary(IDictionary< TKey, TValue > dictionary) : base(dictionary) { }
		public SerializableDictionary(IEqualityComparer< TKey > comparer) : base(comparer) { }
		public SerializableDictionary(int capacity) : base(capacity) { }
		public SerializableDictionary(IDictionary< TKey, TValue > dictionary, IEqualityComparer< TKey > comparer) : base(dictionary, comparer) { }
		public SerializableDictionary(int capacity, IEqualityComparer< TKey > comparer) : base(capacity, comparer) { }
		/// <summary>
		/// Lets the binary formatter rebuild the dictionary, since Dictionary's own serialization
		/// constructor is not inherited.
		/// </summary>
		protected SerializableDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
			XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
			// An empty dictionary element has no end tag, so after reading past it nothing is left
			// to consume.
			bool wasEmpty = reader.IsEmptyElement;
			reader.Read();
			if (wasEmpty) return;
			// Each pass consumes one item; for example
			// <item><key><string>a</string></key><value><int>1</int></value></item> adds "a" with
			// value 1.
			while (reader.NodeType != XmlNodeType.EndElement)
			{
				reader.ReadStartElement("item");
				
				reader.ReadStartElement("key");
				TKey key = (TKey) keySerializer.Deserialize(reader);
				reader.ReadEndElement();
				
				reader.ReadStartElement("value");
				TValue value = (TValue) valueSerializer.Deserialize(reader);
				reader.ReadEndElement();

				// Add throws if the XML holds the same key twice.
				this.Add(key, value);

				reader.ReadEndElement();
				// MoveToContent skips whitespace, so the loop condition sees either the next item
				// or the closing tag.
				reader.MoveToContent();
			}
			// Consumes the dictionary's closing element, leaving the reader after it.
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
			XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
			foreach (TKey key in this.Keys)
			{
                // Entries whose value's runtime type is not marked serializable are left out of
                // the XML without notice; null values are still written.
                if (this[key] == null || this[key].GetType().IsSerializable)
                {
				        writer.WriteStartElement("item");

				        writer.WriteStartElement("key");
				        keySerializer.Serialize(writer, key);
				        writer.WriteEndElement();

				        writer.WriteStartElement("value");
				        TValue value = this[key];
				        valueSerializer.Serialize(writer, value);
				        writer.WriteEndElement();

				        writer.WriteEndElement();
                }
			}
		}

		/// <summary>
		/// Keys "a" and "b" with values 1 and "x" give { "a" = 1, "b" = "x" }.
		/// </summary>
		public string GetFieldValueString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{ ");
			int cnt = 0;
			foreach(KeyValuePair< TKey, TValue> kvp in this)
			{
				if (cnt > 0)
					sb.Append(", ");
				if (kvp.Key is string)
					sb.Append("\"" + kvp.Key + "\"");
				else
					sb.Append(kvp.Key);
				sb.Append(" = ");
				if (kvp.Value is string)
					sb.Append("\"" + kvp.Value + "\"");
				else
					sb.Append(kvp.Value);

				++cnt;
			}
			sb.Append(" }");

			return sb.ToString();
		}
	
		public override string ToString()
		{
			return GetFieldValueString();
		}

		public static Dictionary< string, string > ToStringStringDict(SerializableDictionary< TKey, TValue > dictionary)
		{
			Dictionary<string, string> d = new Dictionary<string, string>();
			foreach(KeyValuePair< TKey, TValue> kvp in  dictionary)
			{
				// A null value becomes an empty string; keys are turned into text with ToString,
				// so when two keys give the same text the later value is kept.
				d[kvp.Key.ToString()] = kvp.Value == null ? "" : kvp.Value.ToString();
			}
			return d;
		}
	}
	
}
