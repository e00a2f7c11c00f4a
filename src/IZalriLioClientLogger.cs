/*
 * Logging contract for plain messages, with warning and error overloads that also take an
 * exception.
 */
using System;

namespace Zalrilio.Client.Common
{
	public interface IZalriLioClientLogger
	{
		void Info(string message);
		void Warn(string message);
		void Warn(string message, Exception exception);
		void Error(string message);
		void Error(string message, Exception exception);
	}
}
