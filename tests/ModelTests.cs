/*
 * Checks the chat and vote models on a fresh in-memory database per test: each test opens its own
 * connection and disposes it when done, so no rows carry over between tests. Rows are written
 * through one context and read back through a new one, so what the asserts see was loaded from the
 * tables, not taken from objects the writing context still tracks.
 */
namespace SCNews.Models.Tests
{
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Linq;
	using SCNews.Models.Stubs;
	using Xunit;

	public class ModelTests
	{
		/// <summary>
		/// A fixed base time, so message order depends only on the minute offsets given to Message.
		/// </summary>
		private static readonly DateTime Noon = new DateTime(2026, 1, 1, 12, 0, 0);

		private static ChatUser User(string name)
		{
			return new ChatUser { ApplicationId = Guid.NewGuid(), UserId = Guid.NewGuid(), UserName = name, LoweredUserName = name.ToLowerInvariant(), LastActivityDate = Noon };
		}

		private static ChatMessage Message(string text, int minute)
		{
			return new ChatMessage { id = Guid.NewGuid(), texted_at = Noon.AddMinutes(minute), text = text };
		}

		// Two users post three messages, out of time order, through ChatUser.ChatMessages.
		private static IDbConnection PostChat()
		{
			var connection = SqlServerStandIn.Open();
			var ann = User("Ann");
			var bob = User("Bob");
			ann.ChatMessages.Add(Message("third", 3));
			ann.ChatMessages.Add(Message("first", 1));
			bob.ChatMessages.Add(Message("second", 2));
			using (var chat = new ChatDataContext(connection))
			{
				chat.ChatUsers.InsertAllOnSubmit(new[] { ann, bob });
				chat.SubmitChanges();
			}
			// Returned still open: the caller owns and disposes it, and the tables vanish once it
			// closes.
			return connection;
		}

		private static string[] ListChat(IDbConnection connection)
		{
			using (var chat = new ChatDataContext(connection))
			{
				// ToList loads the messages first, so the string building and the ChatUser lookup
				// run in memory rather than in the query.
				return chat.ChatMessages.Where(m => !m.is_deleted).OrderBy(m => m.texted_at).ToList()
					.Select(m => m.ChatUser.UserName + ": " + m.text).ToArray();
			}
		}

		[Fact]
		public void ChatListsMessagesInTimeOrderWithTheirAuthors()
		{
			using (var connection = PostChat())
			{
				// Inserted as third, first, second; ordering by texted_at at minutes 1, 2 and 3
				// gives this order.
				Assert.Equal(new[] { "Ann: first", "Bob: second", "Ann: third" }, ListChat(connection));
			}
		}

		[Fact]
		public void DeletedMessageIsNoLongerListed()
		{
			using (var connection = PostChat())
			{
				using (var chat = new ChatDataContext(connection))
				{
					// Single throws unless exactly one message has this text.
					chat.ChatMessages.Single(m => m.text == "second").is_deleted = true;
					chat.SubmitChanges();
				}
				Assert.Equal(new[] { "Ann: first", "Ann: third" }, ListChat(connection));
			}
		}

		[Fact]
		public void VoteReadsBackItsAnswersInOrder()
		{
			using (var connection = SqlServerStandIn.Open())
			{
				var vote = new Vote { id = 7 };
				vote.VoteAnswers.Add(new VoteAnswer { order_n = 2, answer_text = "No" });
				vote.VoteAnswers.Add(new VoteAnswer { order_n = 1, answer_text = "Yes" });
				using (var votes = new VoteDataContext(connection))
				{
					votes.Votes.InsertOnSubmit(vote);
					votes.SubmitChanges();
				}
				using (var votes = new VoteDataContext(connection))
				{
					var answers = votes.Votes.Single(v => v.id == 7).VoteAnswers.OrderBy(a => a.order_n);
					Assert.Equal(new[] { "Yes", "No" }, answers.Select(a => a.answer_text).ToArray());
					Assert.All(answers, a => Assert.Equal(7L, a.Vote.id));
				}
			}
		}

		[Fact]
		public void UsersAnswersAreCountedPerAnswer()
		{
			using (var connection = PostChat())
			{
				using (var votes = new VoteDataContext(connection))
				{
					// The two users written by PostChat are read here as VoteUsers; the indexes
					// below rely on that count.
					var users = votes.VoteUsers.ToList();
					Assert.Equal(2, users.Count);
					users[0].VoteByUsers.Add(new VoteByUser { vote_id = 7, answer_n = 1 });
					users[0].VoteByUsers.Add(new VoteByUser { vote_id = 7, answer_n = 2 });
					users[1].VoteByUsers.Add(new VoteByUser { vote_id = 7, answer_n = 2 });
					votes.SubmitChanges();
				}
				using (var votes = new VoteDataContext(connection))
				{
					var counts = votes.VoteByUsers.Where(b => b.vote_id == 7).GroupBy(b => b.answer_n)
						.Select(g => new { answer = g.Key, count = g.Count() }).ToList().OrderBy(c => c.answer);
					Assert.Equal(new[] { "1:1", "2:2" }, counts.Select(c => c.answer + ":" + c.count).ToArray());
				}
			}
		}

		[Fact]
		public void KeyCannotBeSetOnceItsReferenceIsAssigned()
		{
			// Once a reference object is assigned, setting the matching key directly throws; no
			// connection is involved, as the check happens on assignment.
			var message = new ChatMessage { ChatUser = User("Ann") };
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => message.author_id = Guid.NewGuid());
			var answer = new VoteAnswer { Vote = new Vote { id = 1 } };
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => answer.vote_id = 2);
			var byUser = new VoteByUser { VoteUser = new VoteUser { UserId = Guid.NewGuid() } };
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => byUser.user_id = Guid.NewGuid());
		}
	}
}
