using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// <para>역할 : 출석 정보 테이블 </para>
/// </summary>
public class DailyBonusDataList : ScriptableObject
{
	/// <summary>
	/// <para>출석 정보 테이블 </para>
	/// </summary>
	public List<DailyBonusData> dataList;
}
