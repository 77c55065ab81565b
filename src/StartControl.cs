using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start scene's script. Once a run it reads the settings, the data tables, the scene states
/// and the mission states' keys; then it opens the saved current scene, or the first one.
/// </summary>
public class StartControl : MonoBehaviour
{
	void Awake()
	{
		if(GlobalCtrl.initGame)
		{
			GlobalCtrl.initGame=false;
			GlobalCtrl.ReadSettingData();
			ReadTable("Equipment",GlobalCtrl.dicEquipments);
			ReadTable("Skill",GlobalCtrl.dicSkills);
			ReadTable("Drug",GlobalCtrl.dicDrugs);
			ReadTable("Mission",GlobalCtrl.dicMission);
			foreach(string name in GlobalCtrl.dicMission.Keys)
				GlobalCtrl.dicMissionState[name]=0;
			SceneCtrl.InitAllSceneState();
		}
		SceneManager.LoadScene(PlayerPrefs.GetString("CurSceneName",GlobalCtrl.firstSceneName));
	}

	/// <summary>
	/// Reads a tab-separated table of Resources: a header row of the item class's field names after
	/// the item's name, then one item a row.
	/// </summary>
	private static void ReadTable<T>(string tableName,Dictionary<string,T> table) where T : new()
	{
		string[] rows=Resources.Load<TextAsset>(tableName).text.Replace("\r","").Split('\n',StringSplitOptions.RemoveEmptyEntries);
		string[] fields=rows[0].Split('\t');
		for(int i=1;i<rows.Length;i++)
		{
			string[] cells=rows[i].Split('\t');
			T item=new T();
			for(int j=1;j<fields.Length;j++)
			{
				FieldInfo field=typeof(T).GetField(fields[j]);
				object value=field.FieldType.IsEnum?Enum.Parse(field.FieldType,cells[j]):Convert.ChangeType(cells[j],field.FieldType,CultureInfo.InvariantCulture);
				field.SetValue(item,value);
			}
			table[cells[0]]=item;
		}
	}
}
