/*
 * Keeps one post effect per settings type in the dictionary, made on first request and cached in
 * effects. The effect class is looked up in the settings type's assembly under the settings name
 * without "Settings". Tick runs each effect found with this configuration, and the settings
 * getters return null for a type that is missing.
 */
using System;
using System.Collections.Generic;

public partial class PostProcessConfiguration
{
	private readonly Dictionary<Type, PostEffect> effects = new Dictionary<Type, PostEffect>();

	public IEnumerable<PostEffect> PostEffects
	{
		get
		{
			List<PostEffect> result = new List<PostEffect>();
			foreach (Type settingsType in dictionary.Keys)
			{
				PostEffect effect;
				if (!effects.TryGetValue(settingsType, out effect))
				{
					// E.g. HitBlurPostEffectSettings gives HitBlurPostEffect; a bare name finds
					// only types outside any namespace, and a settings type with no match is
					// skipped.
					Type effectType = settingsType.Assembly.GetType(settingsType.Name.Replace("Settings", ""));
					if (effectType == null)
					{
						continue;
					}
					effect = (PostEffect)Activator.CreateInstance(effectType, true);
					effect.Init();
					effects[settingsType] = effect;
				}
				result.Add(effect);
			}
			return result;
		}
	}

	public void Tick()
	{
		foreach (PostEffect effect in PostEffects)
		{
			effect.Tick(this);
		}
	}

	public T GetEffectSetting<T>() where T : PostEffectSettings
	{
		PostEffectSettings settings;
		dictionary.TryGetValue(typeof(T), out settings);
		return (T)settings;
	}

	public T GetEffectSettings<T>() where T : PostEffectSettings
	{
		return GetEffectSetting<T>();
	}

	public T CreateOrReplaceEffectSetting<T>(T current) where T : PostEffectSettings
	{
		T source = GetEffectSetting<T>();
		if (source == null)
		{
			// With no such settings the result is null, even when current was passed in.
			return null;
		}
		if (current == null)
		{
			current = (T)source.CreateInstance();
		}
		current.Clone(source);
		return current;
	}

	public PostEffectSettings CreateOrReplaceEffectSetting(PostEffectSettings template, Type type)
	{
		PostEffectSettings settings;
		if (!dictionary.TryGetValue(type, out settings))
		{
			settings = (PostEffectSettings)gameObject.AddComponent(type);
			AddSettings(settings);
		}
		return settings;
	}

	// Destroys the effects; PostEffects makes them again
	public void DestroyEffects()
	{
		foreach (PostEffect effect in effects.Values)
		{
			effect.Destroy();
		}
		effects.Clear();
	}
}
