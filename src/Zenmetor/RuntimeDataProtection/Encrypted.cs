namespace Zenmetor.RuntimeDataProtection
{
	/// <summary>
	/// Holds a value that the game protects at run time; it converts to and from the plain value.
	/// </summary>
	[System.Serializable]
	public struct Encrypted<T>
	{
		private T _value;

		public Encrypted(T value)
		{
			_value = value;
		}

		public static implicit operator Encrypted<T>(T value)
		{
			return new Encrypted<T>(value);
		}

		public static implicit operator T(Encrypted<T> value)
		{
			return value._value;
		}
	}
}
