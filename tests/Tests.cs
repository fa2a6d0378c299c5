/*
 * Checks that a new MainViewModel fills Data with ten users whose fields derive from their index,
 * that two view models share no list or User, and that every User setter raises PropertyChanged,
 * even on an unchanged value.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace WpfApplication18{
	public class MainViewModelTests {
		[Fact]
		public void GeneratesTenUsers() {
			var data = new MainViewModel().Data;
			Assert.Equal(10, data.Count);
			for(int i = 0; i < data.Count; i++) {
				User user = data[i];
				Assert.Equal(i, user.Id);
				Assert.Equal("User " + i, user.UserName);
				Assert.Equal(i % 2 == 0, user.Active);
				// Approved holds only for indices divisible by three.
				Assert.Equal(i == 0 || i == 3 || i == 6 || i == 9, user.Approved);
				// LastLoginDate lies i days before now, with up to a minute allowed for the lag
				// since the users were built.
				Assert.InRange(DateTime.Now.AddDays(-i) - user.LastLoginDate, TimeSpan.Zero, TimeSpan.FromMinutes(1));
			}
		}

		[Fact]
		public void EachViewModelHoldsItsOwnUsers() {
			var source = new MainViewModel().Data;
			var destination = new MainViewModel().Data;
			Assert.NotSame(source, destination);
			Assert.DoesNotContain(source, user => destination.Contains(user));
		}
	}

	public class UserTests {
		[Fact]
		public void EverySetterRaisesPropertyChangedEvenWhenUnchanged() {
			var user = new User();
			var names = new List<string>();
			user.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
			for(int i = 0; i < 2; i++) {
				user.Id = 1;
				user.UserName = "User 1";
				user.LastLoginDate = new DateTime(2020, 1, 1);
				user.Active = true;
				user.Approved = true;
			}
			// The second pass repeats all five names, so setters never skip equal values.
			Assert.Equal(new[] { "Id", "UserName", "LastLoginDate", "Active", "Approved", "Id", "UserName", "LastLoginDate", "Active", "Approved" }, names);
		}

		[Fact]
		public void SetterWithoutSubscriberDoesNotThrow() {
			var user = new User { UserName = "User 1" };
			Assert.Equal("User 1", user.UserName);
		}
	}
}
