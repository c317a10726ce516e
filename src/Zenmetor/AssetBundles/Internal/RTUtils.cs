/*
 * Declares a static System.Version field that starts null and a logger type nested privately, so
 * only these runtime helpers can reach it.
 */
using UnityEngine;
using System;

namespace Zenmetor.AssetBundles.Internal
{
    public static class RTUtils
    {
        private static System.Version m_unityVersion = null;

        private class Logger : LoggerSingleton<Logger>
        {
        }
    }
}
