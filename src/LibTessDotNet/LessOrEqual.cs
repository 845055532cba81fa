namespace LibTessDotNet {
  /// <summary>
  /// Maps a value to whether it satisfies a 'less or equal' relation.
  /// </summary>
  /// <typeparam name="TValue">Value type.</typeparam>
  /// <param name="lhs">Left hand side value.</param>
  /// <param name="rhs">Right hand side value.</param>
  /// <returns>Whether the left hand side value has a relation to the right hand side value.</returns>
  internal delegate bool LessOrEqual<TValue>(TValue lhs, TValue rhs);
}
