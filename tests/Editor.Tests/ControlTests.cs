using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FifaControls;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	[Collection("Game")]
	public class ControlTests
	{
		private class Named : IdObject
		{
			public string Name;
			public Named(int id, string name) : base(id) { Name = name; }
			public override string ToString() { return Name; }
		}

		[Fact]
		public void Viewer2DShowsAnImportedImageOnlyWhenTheHandlerAcceptsIt()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			new Bitmap(6, 4).Save(file, ImageFormat.Png);
			bool accept = false;
			Viewer2D viewer = new Viewer2D();
			viewer.ImageImport = (sender, bitmap) => accept;
			FifaEnvironment.BrowseAnswer = title => file;
			try
			{
				viewer.ImportImage();
				Assert.Null(viewer.Picture);
				accept = true;
				viewer.ImportImage();
				Assert.Equal(new Size(6, 4), viewer.BackgroundImage.Size);
			}
			finally
			{
				FifaEnvironment.BrowseAnswer = null;
				File.Delete(file);
			}
		}

		[Fact]
		public void PickUpSearchSelectsTheNextMatchAndSwitchObjectResortsARenamedItem()
		{
			Named alpha = new Named(1, "Alpha"), beta = new Named(2, "Beta"), gamma = new Named(3, "Gamma");
			IdArrayList list = new IdArrayList();
			list.AddRange(new[] { alpha, beta, gamma });
			object selected = null;
			PickUpControl pickUp = new PickUpControl();
			pickUp.SelectObject = (sender, obj) => (IdObject)(selected = obj);
			pickUp.combo.Sorted = true;
			pickUp.ObjectList = list;
			Assert.Same(alpha, selected);

			Assert.True(pickUp.Search("MM"));
			Assert.Same(gamma, selected);

			alpha.Name = "Zeta";
			pickUp.SwitchObject(alpha);
			Assert.Equal(new object[] { beta, gamma, alpha }, new[] { pickUp.combo.Items[0], pickUp.combo.Items[1], pickUp.combo.Items[2] });
			Assert.Same(gamma, pickUp.combo.SelectedItem);
		}

		[Fact]
		public void NewIdCreatorRefusesTakenAndReservedIdsAndCreatesAFreeOne()
		{
			string cms = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
			File.WriteAllText(cms, "<Reserved><Id>3</Id></Reserved>");
			IdArrayList list = new IdArrayList(1, 100);
			list.CreateNewId(1);
			NewIdCreator creator = new NewIdCreator();
			creator.IdList = list;
			creator.CmsFileName = cms;
			int id = 0;
			NewIdCreator.Answer = dialog => { Assert.Equal(2, dialog.NewId); dialog.NewId = id; return DialogResult.OK; };
			try
			{
				foreach (int refused in new[] { 1, 3 })
				{
					id = refused;
					Assert.Equal(DialogResult.OK, creator.ShowDialog());
					Assert.Null(creator.NewObject);
				}
				id = 4;
				creator.ShowDialog();
				Assert.Same(list.SearchId(4), creator.NewObject);
			}
			finally
			{
				NewIdCreator.Answer = null;
				File.Delete(cms);
			}
		}
	}
}
