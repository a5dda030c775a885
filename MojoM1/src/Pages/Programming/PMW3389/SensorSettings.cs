using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Saitek.Branding.Mainstream;
using Saitek.Devices.Sensors;
using Saitek.Devices.Sensors.PMW3389;
using Saitek.Devices.Settings;

namespace MojoM1.Pages.Programming.PMW3389
{
	// The settings of the sensor page: poll rate, angle snap, lift height, DPI levels, rotax, LED
	// effect and colours, feature buttons and precision aim.
	public class SensorSettings : ISensorSettings
	{
		private const int DPI_LEVELS = 8;		// a profile holds 8 DPI pairs, bytes 21 to 52
		private const int DPI_PER_STEP = 100;

		// Breathing cycles through these colours (R, G, B).
		private static readonly byte[][] BREATHING_COLOURS = {
			new byte[] { 0xFF, 0x00, 0x00 }, new byte[] { 0xFF, 0xA5, 0x00 }, new byte[] { 0xFF, 0xFF, 0x00 }, new byte[] { 0x00, 0xFF, 0x00 },
			new byte[] { 0x00, 0x00, 0xFF }, new byte[] { 0x98, 0x00, 0xFF }, new byte[] { 0xFF, 0x00, 0xFF }
		};

		public SensorSettings()
		{
			ResetToDefaults();
		}

		public SensorData SensorData { get; private set; }
		public LedEffect LedEffect { get; private set; }
		public Color[] ColourZones { get; private set; }
		public FeatureMapping FeatureMap { get; private set; }
		public PrecisionAim PrecisionAim { get; private set; }

		// The mouse's factory settings.
		public void ResetToDefaults()
		{
			SensorData = new SensorData();
			SensorData.PollRate.Value = PollRate.Hz.Hz1000;
			SensorData.LiftHeight.Value = LiftHeight.Distance.Low;
			SensorData.DpiValues.Values.AddRange(new ushort[] { 1600, 3200, 6400, 32000 }.Select(dpi => new DpiValue(dpi, dpi)));

			LedEffect = new LedEffect { CurrentEffectType = LedEffect.EffectType.ColourShift, Speed = 4000, Brightness = 0xFF };
			ColourZones = new Color[] { Color.Red };

			FeatureMap = new FeatureMapping();
			FeatureMap.SetFeatureAssignment(FeatureMapping.Id.DpiCycle, 5);	// the DPI button

			PrecisionAim = new PrecisionAim { Value = new DpiValue(400, 400) };
		}

		// Keeps the DPI levels a profile can hold.
		public void SaveProfileSettings()
		{
			if (SensorData.DpiValues.Values.Count > DPI_LEVELS)
				SensorData.DpiValues.Values.RemoveRange(DPI_LEVELS, SensorData.DpiValues.Values.Count - DPI_LEVELS);
		}

		// The settings as each of the five profile slots (0 to 4 on the mouse) stores them: the writes of
		// profile blocks 0 and 1 (0C C7 01 slot block, then 128 bytes), laid out as MojoM1Interface reads
		// and writes a profile: 0 poll rate, 3 lift height, 5 angle snap, 6 debounce, 7 rotax, 19 DPI level
		// count and current level, 21 DPI pairs, 53 and 173 the button records, 183 the LED effect.
		public List<byte[]> ToFeatureBlock()
		{
			byte[] profile = new byte[256];

			profile[0] = (byte)(8 >> (int)SensorData.PollRate.Value);		// 125Hz:8, 250Hz:4, 500Hz:2, 1KHz:1
			profile[3] = (byte)(SensorData.LiftHeight.Value - LiftHeight.Distance.Low);
			profile[5] = SensorData.AngleSnap.Value ? (byte)0x80 : (byte)0x00;
			profile[6] = 0x10;
			profile[7] = (byte)SensorData.Rotax.Angle;

			List<DpiValue> dpiValues = SensorData.DpiValues.Values.Take(DPI_LEVELS).ToList();
			profile[19] = (byte)(dpiValues.Count << 4 | 1);
			profile[20] = 0xFF;
			for (int i = 0; i < dpiValues.Count; i++)
				Put(profile, 21 + i * 4, (byte)(dpiValues[i].XAxis / DPI_PER_STEP), (byte)(dpiValues[i].XAxis / DPI_PER_STEP >> 8), (byte)(dpiValues[i].YAxis / DPI_PER_STEP), (byte)(dpiValues[i].YAxis / DPI_PER_STEP >> 8));

			// Buttons 0 to 7 at 53, 8 and 9 at 173, five bytes each; the records between (93 to 172) are unused.
			byte[][] buttons = {
				new byte[] { 0x01, 0x01 }, new byte[] { 0x01, 0x02 }, new byte[] { 0x01, 0x04 }, new byte[] { 0x01, 0x08 }, new byte[] { 0x01, 0x10 },
				new byte[] { 0x0B, 0x00 }, new byte[] { 0x01, 0x08 }, new byte[] { 0x01, 0x10 }, new byte[] { 0x00, 0x00 }, new byte[] { 0x00, 0x01 }
			};
			var featureCodes = new Dictionary<FeatureMapping.Id, byte> {
				{ FeatureMapping.Id.DpiCycle, 0x0B },
				{ FeatureMapping.Id.ReportRateCycle, 0x0A },
				{ FeatureMapping.Id.LedEffectOff, 0x09 },
				{ FeatureMapping.Id.PrecisionAim, 0x10 }
			};
			foreach (var feature in featureCodes)
			{
				byte button = FeatureMap.GetFeatureAssignment(feature.Key);
				if (button == 0xFF)
				{
					if (feature.Key == FeatureMapping.Id.DpiCycle)
						buttons[5][0] = 0xFF;		// the DPI button is turned off
				}
				else if (feature.Key == FeatureMapping.Id.PrecisionAim)
				{
					buttons[button] = new byte[] { feature.Value, (byte)(PrecisionAim.Value.YAxis / DPI_PER_STEP), (byte)(PrecisionAim.Value.XAxis / DPI_PER_STEP) };
				}
				else
				{
					buttons[button][0] = feature.Value;
				}
			}
			for (int i = 93; i < 173; i++)
				profile[i] = 0xFF;
			for (int i = 0; i < buttons.Length; i++)
				Put(profile, i < 8 ? 53 + i * 5 : 173 + (i - 8) * 5, buttons[i]);

			byte speedLow = (byte)(LedEffect.Speed / 1000);
			byte speedHigh = (byte)(LedEffect.Speed / 1000 >> 8);
			Color colour = ColourZones[0];
			switch (LedEffect.CurrentEffectType)
			{
			case LedEffect.EffectType.Static:
				Put(profile, 183, 0x01);
				Put(profile, 191, 0xFF, colour.R, colour.G, colour.B);
				break;
			case LedEffect.EffectType.ColourShift:
				Put(profile, 183, 0x02, speedLow, speedHigh);
				Put(profile, 190, 0x01, 0xFF, colour.R, colour.G, colour.B);
				break;
			case LedEffect.EffectType.BreathingWhole:
				Put(profile, 183, 0x04, speedLow, speedHigh, speedLow, speedHigh, speedLow, speedHigh, (byte)BREATHING_COLOURS.Length);
				for (int i = 0; i < BREATHING_COLOURS.Length; i++)
					Put(profile, 191 + i * 4, (byte)LedEffect.Brightness, BREATHING_COLOURS[i][0], BREATHING_COLOURS[i][1], BREATHING_COLOURS[i][2]);
				break;
			}

			List<byte[]> packets = new List<byte[]>();
			for (byte slot = 0; slot < 5; slot++)
			{
				for (byte block = 0; block < 2; block++)
				{
					packets.Add(new byte[] { 0x0C, 0xC7, 0x01, slot, block }.Concat(profile.Skip(block * 128).Take(128)).ToArray());
				}
			}

			return packets;
		}

		private static void Put(byte[] data, int index, params byte[] values)
		{
			values.CopyTo(data, index);
		}
	}

	public class SensorData
	{
		public PollRate PollRate { get; } = new PollRate();
		public AngleSnap AngleSnap { get; } = new AngleSnap();
		public LiftHeight LiftHeight { get; } = new LiftHeight();
		public DpiValues DpiValues { get; } = new DpiValues();
		public Rotax Rotax { get; } = new Rotax();
	}

	public class AngleSnap
	{
		public bool Value { get; set; }
	}

	public class DpiValues
	{
		public List<DpiValue> Values { get; } = new List<DpiValue>();
	}

	// The angle the sensor's axes are turned by, in degrees.
	public class Rotax
	{
		public int Angle { get; set; }
	}

	public class PrecisionAim
	{
		public DpiValue Value { get; set; }
	}
}
