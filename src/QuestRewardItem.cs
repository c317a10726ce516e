using System;

/// <summary>
/// <para>역할 : 퀘스트 보상 UI 사용</para>
/// </summary>
[System.Serializable]
public class QuestRewardItem
{
    /// <summary>
    /// <para>보상 아이템 PK</para>
    /// </summary>
    public string reward_item_id;
    /// <summary>
    /// <para>보상 아이템이 캐릭터일 경우 캐릭터 role, 수정 불필요 </para>
    /// </summary>
    public int reward_role;
    /// <summary>
    /// <para>보상 수량</para>
    /// </summary>
    public int reward_item_count;
}
