// Stand-in for the Flash-clip player plug-in (pumpkin.*) used by the game: the swf library
// (pumpkin.swf) - reads the plain description Resources/swfs/FILE.swf.json of each clip file and
// builds a symbol's clip from it.
//
// Description schema: {"symbols": {"SYMBOL": CLIP, ...}} where
//   CLIP = {"frames": N (default 1), "labels": {"label": frame, ...}, "children": {"name": CLIP or TEXT, ...}}
//   TEXT = {"text": "initial text"}   (an object with a "text" key is a text field; children keep their order)
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Nodes;
using pumpkin.display;
using pumpkin.text;

namespace pumpkin.swf
{
	/// <summary>Loads the clip descriptions (each file once) and fills clips from them.</summary>
	internal static class SwfLibrary
	{
		static readonly Dictionary<string, JsonObject> files = new Dictionary<string, JsonObject>();

		/// <summary>Fills the clip from "swfs/FILE.swf:symbol"; throws when the file or symbol is not described.</summary>
		internal static void build(MovieClip clip, string linkage)
		{
			int colon = linkage.LastIndexOf(':');
			if (colon < 0) throw new ArgumentException("pumpkin: '" + linkage + "' is not FILE:symbol");
			string file = linkage.Substring(0, colon), symbol = linkage.Substring(colon + 1);
			JsonObject node = load(file)["symbols"]?[symbol] as JsonObject;
			if (node == null) throw new ArgumentException("pumpkin: no symbol '" + symbol + "' in " + file);
			clip.name = symbol;
			fill(clip, node);
		}

		static JsonObject load(string file)
		{
			if (!files.TryGetValue(file, out JsonObject doc))
			{
				string path = Path.Combine(AppContext.BaseDirectory, "Resources", file + ".json");
				if (!File.Exists(path)) throw new FileNotFoundException("pumpkin: no clip description " + path, path);
				files[file] = doc = JsonNode.Parse(File.ReadAllText(path)).AsObject();
			}
			return doc;
		}

		static void fill(MovieClip clip, JsonObject node)
		{
			clip.setTimeline(node["frames"]?.GetValue<int>() ?? 1);
			if (node["labels"] is JsonObject labels)
				foreach (KeyValuePair<string, JsonNode> label in labels) clip.labels[label.Key] = label.Value.GetValue<int>();
			if (node["children"] is JsonObject children)
				foreach (KeyValuePair<string, JsonNode> child in children)
				{
					JsonObject childNode = child.Value.AsObject();
					DisplayObject made;
					if (childNode.ContainsKey("text")) made = new TextField { text = childNode["text"]?.GetValue<string>() ?? "" };
					else
					{
						MovieClip inner = new MovieClip();
						fill(inner, childNode);
						made = inner;
					}
					made.name = child.Key;
					clip.add(made);
				}
		}
	}
}
