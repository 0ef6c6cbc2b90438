namespace QuaneVan.Utils
{
	/// <summary>
	/// Base for single shared instances; T needs a public parameterless constructor.
	/// </summary>
	public abstract class Singleton<T> where T : new()
	{
		#region Singleton Code

		// Note, this uses "lazy" instantiation. That means it won't be created until 
		// it is used. 
		private class Nested
		{
			internal static T instance;

			/// <summary>
			/// Runs on first access to Instance, so creation waits until then; value types get
			/// their default instead of new T().
			/// </summary>
			static Nested()
			{
				if (default(T) != null) // value type
					instance = default(T);
				else // reference type
					instance = new T();
			}

		}

		private static readonly T instance;

		protected Singleton()
		{
		}

		/// <summary>
		/// Every call returns the same object held by Nested.
		/// </summary>
		public static T Instance
		{
			get { return Nested.instance; }
		}

		static Singleton()
		{
			if (default(T) != null) // value type
				instance = default(T);
			else // reference type
				instance = Nested.instance;
		}

		#endregion
	}

}
