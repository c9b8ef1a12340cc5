namespace DAGns_Dag
{
	class DAGmetatype
	{
		internal bool   _exists;
		internal int    _dimensions;
		internal string _name;
		/// <summary>
		/// Set from remote member count minus expected count; nonzero marks a structure layout
		/// mismatch.
		/// </summary>
		internal int    _remoteFlags;  // used when importing metatypes from our subclasses to note incompatibilities between structure def's
		public bool _Exists() { return _exists; }
		public int  _Dimensions() { return _dimensions; }

		public DAGmetatype()
		{
		}
	}
}
