// The chat and vote models as the site uses them, on the SQL Server stand-in of stubs/.
using System;
using System.Linq;
using SCNews.Models;
using SCNews.Models.Stubs;

/// <summary>
/// Runs the chat and vote models on one open connection, whose in-memory tables last only while it
/// stays open, so every context is built on it inside the outer using. Messages are attached to
/// their authors and inserted with them; a second submit flags one as deleted, and a fresh context
/// lists the rest in time order with each author's name. The first two stored users then answer
/// vote 1, one choosing answer 2 and the other answers 2 and 3. Counting per answer gives Tea 0,
/// Coffee 2, Water 1, the zero coming from Sum over no matching count.
/// </summary>
class Program
{
	static ChatUser User(string name)
	{
		return new ChatUser { ApplicationId = Guid.Empty, UserId = Guid.NewGuid(), UserName = name, LoweredUserName = name.ToLowerInvariant(), LastActivityDate = DateTime.Now };
	}

	static void Post(ChatUser author, string text, int minute)
	{
		author.ChatMessages.Add(new ChatMessage { id = Guid.NewGuid(), texted_at = DateTime.Today.AddMinutes(minute), text = text });
	}

	static void Main()
	{
		using (var connection = SqlServerStandIn.Open())
		{
			var ann = User("Ann");
			var bob = User("Bob");
			Post(ann, "Hello, all.", 1);
			Post(bob, "Hi, Ann!", 2);
			Post(bob, "Oops, wrong room.", 3);
			Post(ann, "Shall we vote?", 4);
			using (var chat = new ChatDataContext(connection))
			{
				chat.ChatUsers.InsertAllOnSubmit(new[] { ann, bob });
				chat.SubmitChanges();
				chat.ChatMessages.Single(m => m.text == "Oops, wrong room.").is_deleted = true;
				chat.SubmitChanges();
			}
			using (var chat = new ChatDataContext(connection))
			{
				Console.WriteLine("Chat:");
				foreach (var message in chat.ChatMessages.Where(m => !m.is_deleted).OrderBy(m => m.texted_at))
				{
					Console.WriteLine("  {0:HH:mm} {1}: {2}", message.texted_at, message.ChatUser.UserName, message.text);
				}
			}

			using (var votes = new VoteDataContext(connection))
			{
				var vote = new Vote { id = 1 };
				vote.VoteAnswers.Add(new VoteAnswer { order_n = 1, answer_text = "Tea" });
				vote.VoteAnswers.Add(new VoteAnswer { order_n = 2, answer_text = "Coffee" });
				vote.VoteAnswers.Add(new VoteAnswer { order_n = 3, answer_text = "Water" });
				votes.Votes.InsertOnSubmit(vote);
				var users = votes.VoteUsers.ToList();
				users[0].VoteByUsers.Add(new VoteByUser { vote_id = 1, answer_n = 2 });
				users[1].VoteByUsers.Add(new VoteByUser { vote_id = 1, answer_n = 2 });
				users[1].VoteByUsers.Add(new VoteByUser { vote_id = 1, answer_n = 3 });
				votes.SubmitChanges();
			}
			using (var votes = new VoteDataContext(connection))
			{
				Console.WriteLine("Vote:");
				var counts = votes.VoteByUsers.Where(b => b.vote_id == 1).GroupBy(b => b.answer_n)
					.Select(g => new { answer_n = g.Key, count = g.Count() }).ToList();
				foreach (var answer in votes.Votes.Single(v => v.id == 1).VoteAnswers.OrderBy(a => a.order_n))
				{
					var count = counts.Where(c => c.answer_n == answer.order_n).Sum(c => c.count);
					Console.WriteLine("  {0}: {1}", answer.answer_text, count);
				}
			}
		}
	}
}
