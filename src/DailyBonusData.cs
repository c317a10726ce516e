using System;

/// <summary>
/// <para>역할 : 출석 테이블 </para>
/// </summary>
[System.Serializable]
public class DailyBonusData
{
    /// <summary>
    /// <para>날짜</para>
    /// </summary>
    public int day;
    /// <summary>
    /// <para>보상 아아탬 PK</para>
    /// </summary>
    public string reward_item_id;
    /// <summary>
    /// <para>보상 수량</para>
    /// </summary>
    public int amount;
}
