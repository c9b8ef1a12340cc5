namespace DAGns_Dag
{
	/// <summary>
	/// Base of a client's type descriptors; the translator clears m_valid when a class the client
	/// needs is missing from the server's types.
	/// </summary>
	class DAGtypes {
		internal bool m_valid = true;
	}
}
