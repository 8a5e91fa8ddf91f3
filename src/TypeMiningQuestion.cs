/*
 * One question row keyed by question_id. It holds the question text, four option strings and an
 * integer answer.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class TypeMiningQuestion
{
		public int question_id;
		public string question;
		public string option1;
		public string option2;
		public string option3;
		public string option4;
		public int answer;

		public TypeMiningQuestion()
		{
		}
		public int Key()
		{
			return question_id;
		}
	
}
