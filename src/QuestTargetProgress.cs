using System;

/// <summary>
/// <para>역할 : 퀘스트 진행 정보를 가지는 테이블</para>
/// </summary>
[System.Serializable]
public class QuestTargetProgress
{
    /// <summary>
    /// <para>타겟 유형</para>
    /// </summary>
    public QuestTargetType target_type;
    /// <summary>
    /// <para>타겟 ID</para>
    /// </summary>
    public string target_id;
    /// <summary>
    /// <para>필요한 개수</para>
    /// </summary>
    public int required_amount; // needed amount
    /// <summary>
    /// <para>실제 진행 개수</para>
    /// </summary>
    public int actual_amount;
    /// <summary>
    /// <para>TargetType이 LEVELTOSTAGE일 경우 Var1은 스테이지 번호</para>
    /// </summary>
    public string target_var1; // ex. stage number, enemy id...
}
