// Stand-in of the Boo runtime that the compiled scripts call: only the members they use.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	// A generator: a coroutine body that hands out a fresh enumerator for each run.
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	// The state machine under a generator: MoveNext steps on _state and hands out values through Yield.
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected T _current;

		protected int _state;

		public T Current
		{
			get { return _current; }
		}

		object IEnumerator.Current
		{
			get { return _current; }
		}

		public abstract bool MoveNext();

		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		public void Reset()
		{
			_state = 0;
		}

		public void Dispose()
		{
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Untyped values compare by value, so a flag holding a boxed true equals true.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return object.Equals(lhs, rhs);
		}
	}
}
