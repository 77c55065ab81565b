using UnityEngine;

/// <summary>
/// A store in the scene (tag Store). Its panel reads what UpdateToGlobal hands to GlobalCtrl.
/// </summary>
public class StoreControl : MonoBehaviour
{
	/// <summary>
	/// 6 buy, 7 casino, 8 airport, 9 reinforce; any other type asks for confirmation first.
	/// </summary>
	public int storeType=1;
	public string storeName=string.Empty;
	public string storeNameEn=string.Empty;
	public string storeNameFan=string.Empty;
	public GlobalCtrl.Race storeRace=GlobalCtrl.Race.UNKNOW;
	public string[] goodsName=new string[GlobalCtrl.skillSum];
	public string[] destinationName=new string[6];
	public string[] destinationNameEn=new string[6];
	public string[] destinationNameFan=new string[6];

	/// <summary>
	/// Copies the store's type, names, race, goods and destinations into GlobalCtrl.
	/// </summary>
	public void UpdateToGlobal()
	{
		GlobalCtrl.storeType=storeType;
		GlobalCtrl.storeName=storeName;
		GlobalCtrl.storeNameEn=storeNameEn;
		GlobalCtrl.storeNameFan=storeNameFan;
		GlobalCtrl.storeRace=storeRace;
		GlobalCtrl.goodsName=goodsName;
		GlobalCtrl.destinationName=destinationName;
		GlobalCtrl.destinationNameEn=destinationNameEn;
		GlobalCtrl.destinationNameFan=destinationNameFan;
	}
}
