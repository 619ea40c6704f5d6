/*
 * Collects the names of files under a folder inside Assets into the static nameArray, dropping
 * extensions and skipping .meta files, and logs them on Start. Any entry whose name has no dot is
 * treated as a folder and searched recursively with the extended path.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PathTest : MonoBehaviour {

	/// <summary>
	/// Because the list is static, names accumulate across instances and calls, and nothing here
	/// clears it.
	/// </summary>
	public static List<string> nameArray = new List<string>();

	void Start(){
		GetObjectNameToArray<string>("Resources","prefab");
		foreach (var item in nameArray) {
			Debug.Log(item);
		}
	}

	private void GetObjectNameToArray<T>(string path ,string pattern){
		var directoryPath = Application.dataPath + "/"+path;
		try {
			var directoryEntries = System.IO.Directory.GetFileSystemEntries(directoryPath);
			foreach(var entry in directoryEntries){
				// Backslashes become slashes so the marker also matches Windows paths. Index 1 is
				// the part after the marker: for example, C:/p/Assets/Resources/a.prefab gives
				// a.prefab.
				var pathArray = StringExtention.SplitWithString(entry.Replace('\\', '/'), "/Assets/" + path+"/");
				if(pathArray[1].EndsWith(".meta")){
					continue;
				}
				// For example, a.prefab splits into a and prefab, so a is kept. A name with no dot
				// gives a single element and is searched as a subfolder.
				var subArray = StringExtention.SplitWithString(pathArray[1], ".");
				if(subArray.Length>1){
					nameArray.Add(subArray[0]);
				}else{
					GetObjectNameToArray<T>(path+"/"+subArray[0],"pattern");
					continue;
				}
			}
		}catch(System.IO.DirectoryNotFoundException){
			Debug.Log("The path encapsulated in the "+directoryPath+ "Directory object does not exist.");
		}
	}

	public class StringExtention
	{
		/// <summary>
		/// 指定字符串分割函数
		/// </summary>
		/// <param name="sourceString">要分割的字符串</param>
		/// <param name="splitString">分割标志字符串</param>
		/// <returns>分割后的字符串数组</returns>
		public static string[] SplitWithString(string sourceString, string splitString)
		{
			string sourceStringTemp = sourceString;
			List<string> splitStringList = new List<string>();
			string splitStringTemp = string.Empty;
			
			while (sourceString.IndexOf(splitString) > -1)   //当分割点字符串splitString在sourceString存在时则执行以下语句块
			{
				splitStringTemp = sourceString.Substring(0, sourceString.IndexOf(splitString));  //从开始到分割标志之间的子字符串
				sourceString = sourceString.Substring(sourceString.IndexOf(splitString) + splitString.Length);//从分割点之后除原始字符串分割出来子字符串后的子字符串，实现循环分割。
				splitStringList.Add(splitStringTemp);   //获取结果集合
			}
			// The remainder after the last marker is always added, so the result has one more
			// element than there are matches. For example, a.b.c split on . gives a, b and c, and
			// a string with no match comes back whole.
			splitStringList.Add(sourceString);
			return splitStringList.ToArray();
		}
	}
}
