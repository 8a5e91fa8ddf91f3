/*
 * Script action that plays a sound effect on entry, plus a static helper that plays one with its
 * volume reduced by distance from the scene camera. Attribute parsing stores the path key and the
 * position. OnEnter resolves the path through the action's data and plays it without a volume
 * argument.
 */
using System;
using UnityEngine;
namespace RALNONO
{
	public class Audio : AC
	{
		private string _position;
		private string _audio_path;
		protected override bool AttributeParser(string k, string v)
		{
			if (k.Equals("path", StringComparison.OrdinalIgnoreCase))
			{
				this._audio_path = v;
			}
			else if (k.Equals("position", StringComparison.OrdinalIgnoreCase))
			{
				this._position = v;
			}
			else
			{
				return base.AttributeParser(k, v);
			}
			return true;
		}
		public static void Play(string key, Vector3 position)
		{
			// Distance is measured with z ignored. Up to 30 units the volume is 1, and beyond that
			// it falls by 0.02 per unit, so 50 units gives 0.6. From 75 units on, the volume would
			// be 0.1 or less and nothing is played.
			float d = 1f;
			position = Luncher.sceneCameraTransform.position - position;
			position.z = 0f;
			float magnitude = position.magnitude;
			if (magnitude > 30f)
			{
				d = 1f - (magnitude - 30f) * 0.02f;
			}
			if (d <= 0.1f)
			{
				return;
			}
			AudioManager.singleton().playEff(key, d);
		}
		public override void OnEnter()
		{
			base.OnEnter();
			if (!string.IsNullOrEmpty(this._audio_path))
			{
				// The path attribute is a key looked up in the action's data, not the sound name
				// itself.
				string name = this.data.FindString(this._audio_path);
				AudioManager.singleton().playEff(name);
			}
		}
		public override AC Clone()
		{
			return new Audio
			{
				_audio_path = this._audio_path,
				_position = this._position
			};
		}
	}
}
