/*
 * An empty class marked Obsolete, so any reference to it is flagged with the attribute's message.
 */
using System;
using System.Linq;

using Zenmetor.Platform;

[Obsolete("The PlayHavenBinding class has been refactored away and is no longer used. Please delete the PlayHavenBinding.cs file from your project.")]
public class PlayHavenBinding
{
}
