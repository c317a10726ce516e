/*
 * Keeps at most one settings object per concrete settings type. Awake fills the dictionary with
 * copies of the child settings components. Init clears it and stores the child components
 * themselves. Blend2PostProcessConfigurations fills this configuration with settings interpolated
 * between two others.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[AddComponentMenu( "Helios/PostProcess/PostProcessConfiguration" )]
[ExecuteInEditMode]
public partial class PostProcessConfiguration : MonoBehaviour
{
    public PostProcessConfiguration SharedConfiguration;

	private Dictionary< Type, PostEffectSettings > dictionary;

	public PostProcessConfiguration()
	{
		dictionary = new Dictionary< Type, PostEffectSettings >();
	}

	public void Awake()
	{
		// HACK: We create a copy here to make Unity 3.1
		// not to mess up with hard links to shared configuration
		
		PostEffectSettings[] settings = this.GetComponentsInChildren<PostEffectSettings>();
		
		foreach( PostEffectSettings setting in settings )
		{
			// Stores a copy rather than the component, so changes to this configuration's entries
			// do not touch the child object.
			PostEffectSettings other = setting.CreateInstance();
			other.Clone( setting );
			AddSettings( other );
		}
	}

	public void Init()
	{
		// Drops whatever Awake or a blend stored before re-reading the children.
		dictionary.Clear();
		
		foreach( UnityEngine.Object obj in GetComponentsInChildren<PostEffectSettings>() )
		{
			PostEffectSettings sett = obj as PostEffectSettings;
			
			if( sett == null )
				continue;
			
			AddSettings( sett );
		}	
	}

	public void AddSettings( PostEffectSettings sett )
	{
		// A second setting of the same type replaces the first.
		dictionary[ sett.GetType() ] = sett;
	}

	public void Blend2PostProcessConfigurations( PostProcessConfiguration confFrom, PostProcessConfiguration confTo, float lerpTime )
	{
		Dictionary< Type, PostEffectSettings > fromDictionary = confFrom.dictionary;
		Dictionary< Type, PostEffectSettings > toDictionary = confTo.dictionary;
		
		foreach( KeyValuePair< Type, PostEffectSettings > fromPair in fromDictionary )
		{
			Type fromType = fromPair.Key;
			PostEffectSettings fromSettings = fromPair.Value;
			
			if( fromSettings == null )
				continue;
			
			PostEffectSettings toSetting;
			if( !toDictionary.TryGetValue( fromType, out toSetting ) )
			{
				// A type missing from the target blends toward itself, so its values stay as they
				// were.
				toSetting = fromSettings;
			}
			
			PostEffectSettings lerpSetting = CreateOrReplaceEffectSetting( fromSettings, fromType );
			// Clone comes before Blend so the fields Blend skips (bools, curves, textures) take
			// the target's values. The numeric fields are then overwritten with interpolated ones.
			lerpSetting.Clone( toSetting );
			lerpSetting.Blend( fromSettings, toSetting, lerpTime );
		}
	}
}
