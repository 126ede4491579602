using System;
using UnityEngine;
using Xunit;

namespace SoundSystem.Tests
{
    public class SoundControllerTests
    {
        private readonly RecordingPlayerFactory _factory = new RecordingPlayerFactory();
        private readonly SoundController _controller;
        private readonly TestPlayerData _data = new TestPlayerData();
        private readonly object _context = new object();

        public SoundControllerTests()
        {
            _controller = new SoundController(_factory);
        }

        [Fact]
        public void KeepsOnePlayerPerContextAndDataAndPlaysAndStopsIt()
        {
            _controller.Play(_context, _data);
            _controller.Play(_context, _data);
            _controller.SetCustomValue(_context, _data, 5);
            _controller.Stop(_context, _data);
            _controller.Play(new object(), _data);

            Assert.Equal(2, _factory.Created.Count);
            Assert.Same(_data, _factory.Created[0].Data);
            Assert.Equal(new[] { "Play", "Play", "Custom 5", "Stop" }, _factory.Created[0].Calls);
            Assert.Equal(new[] { "Play" }, _factory.Created[1].Calls);
        }

        [Fact]
        public void PositionAndParentAreSetBeforePlay()
        {
            _controller.Play(1, _data, new Vector3(2, 0, 0));
            _controller.Play(2, _data, new Transform());
            _controller.Play(3, _data, new Vector3(4, 0, 0), new Transform());

            Assert.Equal(new[] { "Position 2", "Play" }, _factory.Created[0].Calls);
            Assert.Equal(new[] { "Parent", "Play" }, _factory.Created[1].Calls);
            Assert.Equal(new[] { "Position 4", "Parent", "Play" }, _factory.Created[2].Calls);
        }

        [Fact]
        public void StopDoesNothingWhenNoPlayerIsKept()
        {
            _controller.Stop(_context, _data);
            _controller.Play(_context, null);
            _controller.Stop(_context, null);
            _controller.Stop(_context, _data);

            Assert.Equal(new[] { "Play", "Stop" }, Assert.Single(_factory.Created).Calls);
        }

        [Fact]
        public void NullDataReachesTheFactoryAsTheDummysData()
        {
            _controller.Play(_context, null);
            _controller.SetCustomValue(_context, null, 1);

            var data = Assert.IsType<SoundPlayerDataDummy>(Assert.Single(_factory.Created).Data);
            Type playerType = ((Interfaces.ISoundPlayerData)data).PlayerType;
            Assert.Equal("SoundPlayerDummy", playerType.Name);
        }

        [Fact]
        public void RemovedPlayerIsCreatedAnewOnTheNextPlay()
        {
            Assert.False(_controller.TryRemoveFromCache(new RecordingPlayer(_data)));

            _controller.Play(_context, _data);
            Assert.True(_controller.TryRemoveFromCache(_factory.Created[0]));
            _controller.Play(_context, _data);

            Assert.Equal(2, _factory.Created.Count);
        }
    }
}
