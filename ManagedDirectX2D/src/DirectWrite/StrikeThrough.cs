/*
 * Holds a strike-through's three float measurements together with the direction, locale and
 * measuring settings of its text. Each property reads or writes its own field without checks, so
 * zero or negative sizes are kept as given. A default instance has every float at 0, each enum at
 * value 0 and LocaleName null; as a struct it is copied on assignment, so editing a copy leaves
 * the original alone.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct StrikeThrough
	{
		float width;
		float thickness;
		float offset;
		ReadingDirection readingDirection;
		FlowDirection flowDirection;
		string localeName;
		MeasuringMode measuringMode;
		public float Width 
		{
			get
			{
				float returnValue;
				returnValue = width;
				return returnValue;
			}
			set
			{
				width = value;
			}
		}
		public float Thickness 
		{
			get
			{
				float returnValue;
				returnValue = thickness;
				return returnValue;
			}
			set
			{
				thickness = value;
			}
		}
		public float Offset 
		{
			get
			{
				float returnValue;
				returnValue = offset;
				return returnValue;
			}
			set
			{
				offset = value;
			}
		}
		public ReadingDirection ReadingDirection 
		{
			get
			{
				ReadingDirection returnValue;
				returnValue = readingDirection;
				return returnValue;
			}
			set
			{
				readingDirection = value;
			}
		}
		public FlowDirection FlowDirection 
		{
			get
			{
				FlowDirection returnValue;
				returnValue = flowDirection;
				return returnValue;
			}
			set
			{
				flowDirection = value;
			}
		}
		public string LocaleName 
		{
			get
			{
				string returnValue;
				returnValue = localeName;
				return returnValue;
			}
			set
			{
				localeName = value;
			}
		}
		public MeasuringMode MeasuringMode 
		{
			get
			{
				MeasuringMode returnValue;
				returnValue = measuringMode;
				return returnValue;
			}
			set
			{
				measuringMode = value;
			}
		}
}}
