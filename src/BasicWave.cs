/*
 * Plain data for one wave: its index, finish time, index range, enemy lookups by string id and by
 * position, and a kill count.
 */
using UnityEngine;
using System.Collections.Generic;

public class BasicWave
{
    public int waveIndex;
    public int finishTime;
    public int beginIndex;
    public int endIndex;
    protected Dictionary<string, EndlessEnemy> _enemiesById;
    protected List<EndlessEnemy> _enemiesByIndex;

    public int successKillCount = 0;
}
