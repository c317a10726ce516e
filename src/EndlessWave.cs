/*
 * Wave subclass adding vp, maxSimultaneousEnemies and a private int list.
 */
using System.Collections.Generic;

public class EndlessWave : BasicWave
{
    public int vp;
    public int maxSimultaneousEnemies;
    private List<int> _sequence;
}
